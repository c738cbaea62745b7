using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MILATIA.Security
{
    /// <summary>
    /// Holds the right numbers (module-sub IDs) of the logged-in user and tells the controls when
    /// they change.
    /// </summary>
    public class RightsManager
    {
        /// <summary>
        /// Raised after a right was added or removed.
        /// </summary>
        public event NormDelegate RightsChanged;

        /// <summary>
        /// The rights held; adding or removing one raises RightsChanged.
        /// </summary>
        public RightsCollection Rights { get; private set; }

        public RightsManager()
        {
            Rights = new RightsCollection(this);
        }

        /// <summary>
        /// True only when every right in <paramref name="neededRights"/> is held.
        /// </summary>
        public bool HaveRights(List<int> neededRights)
        {
            foreach (int right in neededRights)
            {
                if (!Rights.Contains(right))
                    return false;
            }
            return true;
        }

        void OnRightsChanged()
        {
            NormDelegate handler = RightsChanged;
            if (handler != null)
                handler();
        }

        /// <summary>
        /// The list of rights; every change is reported to its manager.
        /// </summary>
        public class RightsCollection : Collection<int>
        {
            readonly RightsManager _Manager;

            internal RightsCollection(RightsManager manager)
            {
                _Manager = manager;
            }

            protected override void InsertItem(int index, int item)
            {
                base.InsertItem(index, item);
                _Manager.OnRightsChanged();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                _Manager.OnRightsChanged();
            }

            protected override void SetItem(int index, int item)
            {
                base.SetItem(index, item);
                _Manager.OnRightsChanged();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                _Manager.OnRightsChanged();
            }
        }
    }
}
