/*
 * Checks RightsManager. HaveRights holds only when every listed right is held, and RightsChanged
 * fires once for each add to or remove from Rights. It also checks how RightsActions.Resolve turns
 * the actions named after a property into concrete ones, depending on the outcome.
 */
using System.Collections.Generic;
using MILATIA.Security;
using Xunit;

namespace LANVOLIA.Tests.Framework
{
    public class RightsManagerTests
    {
        [Fact]
        public void AllNeededRightsMustBeHeldAndChangesAreReported()
        {
            var rm = new RightsManager();
            int changes = 0;
            rm.RightsChanged += () => changes++;
            // The right is held as a short, while HaveRights takes ints, and 47 still matches.
            short right = 47;
            rm.Rights.Add(right);
            rm.Rights.Add(69);
            // Two adds raise two events.
            Assert.Equal(2, changes);

            Assert.True(rm.HaveRights(new List<int> { 47, 69 }));
            // Restricted mode adds -9999, which nobody holds, to hide an item.
            Assert.False(rm.HaveRights(new List<int> { 47, -9999 }));

            rm.Rights.Remove(right);
            // The removal raises the third event.
            Assert.Equal(3, changes);
            Assert.False(rm.HaveRights(new List<int> { 47 }));
        }

        [Fact]
        public void PropertyNamedActionsDependOnTheOutcome()
        {
            // Visible resolves to Show or Hide, Enabled to Enable or Disable, and a failed
            // ControlInvisible resolves to Hide.
            Assert.Equal(ERightsAction.Hide, RightsActions.Resolve(ERightsAction.Visible, false));
            Assert.Equal(ERightsAction.Show, RightsActions.Resolve(ERightsAction.Visible, true));
            Assert.Equal(ERightsAction.Disable, RightsActions.Resolve(ERightsAction.Enabled, false));
            Assert.Equal(ERightsAction.Enable, RightsActions.Resolve(ERightsAction.Enabled, true));
            Assert.Equal(ERightsAction.Hide, RightsActions.Resolve(ERightsAction.ControlInvisible, false));
        }
    }
}
