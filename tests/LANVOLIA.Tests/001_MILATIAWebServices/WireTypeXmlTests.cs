/*
 * Checks that the web-service wire types survive XML and binary serialization. Xml writes an
 * object with an XmlSerializer built for its runtime type, and RoundTrip reads that text back with
 * a serializer built for T. The first test finds candidate types by reflection over the assembly
 * that holds ManagedWebService and collects the full names of those that fail. The other two tests
 * check the included-work list of the V30 and V31 main work, and a BaseGetBack subclass passed
 * through BinarySerializer.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MILATIA.Serialize;
using MILATIA.Web.Services;
using MILATIA.Web.Services.BackTypes;
using Xunit;
using V30 = MILATIA.Web.Services.V30.OutTypes;
using V31 = MILATIA.Web.Services.V31.OutTypes;

namespace LANVOLIA.Tests.WebServices
{
    public class WireTypeXmlTests
    {
        private static string Xml(object o)
        {
            var writer = new StringWriter();
            new XmlSerializer(o.GetType()).Serialize(writer, o);
            return writer.ToString();
        }

        private static T RoundTrip<T>(T o)
        {
            // The reading serializer is built for T while Xml writes with the runtime type, so the
            // two agree only when the object is exactly a T, as in the calls here.
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(Xml(o)));
        }

        [Fact]
        public void EveryWireTypeRoundTripsItsDefaultInstance()
        {
            // Candidates are the public, concrete classes in a namespace containing "Types" that
            // have a parameterless constructor, excluding exceptions and get_back_bitmap.
            var failed = typeof(ManagedWebService).Assembly.GetTypes()
                .Where(t => t.IsPublic && t.IsClass && !t.IsAbstract && t.Namespace.Contains("Types")
                            && t.GetConstructor(Type.EmptyTypes) != null
                            && !typeof(Exception).IsAssignableFrom(t) && t != typeof(get_back_bitmap))
                .Where(t =>
                {
                    try
                    {
                        var serializer = new XmlSerializer(t);
                        var writer = new StringWriter();
                        serializer.Serialize(writer, Activator.CreateInstance(t));
                        // The read-back instance is written again, so a type whose deserialized
                        // state cannot be serialized also fails. Any exception, including one from
                        // building the XmlSerializer, counts as a failure.
                        serializer.Serialize(new StringWriter(), serializer.Deserialize(new StringReader(writer.ToString())));
                        return false;
                    }
                    catch (Exception)
                    {
                        return true;
                    }
                })
                .Select(t => t.FullName).ToList();
            // Asserting on the list of names makes the failure message show which types broke.
            Assert.Empty(failed);
        }

        [Fact]
        public void IncludedWorkTravelsOnceAndArrives()
        {
            var v30 = new V30.OutBasketRepairTimesMainWork();
            v30.myINCLUDEDWORK.Add(new V30.OutBasketRepairTimesIncludedWork { AWNR = "A1" });
            // Single requires exactly one entry after the trip, so one item added through
            // myINCLUDEDWORK must arrive exactly once in INCLUDEDWORK.
            Assert.Single(RoundTrip(v30).INCLUDEDWORK);

            var v31 = new V31.OutBasketRepairTimesMainWork();
            v31.myINCLUDEDWORK.Add(new V31.OutBasketRepairTimesIncludedWork { AWNR = "A1" });
            // For V31 the entry's AWNR value must also survive.
            Assert.Equal("A1", RoundTrip(v31).INCLUDEDWORK.Single().AWNR);
        }

        /// <summary>
        /// The subclass carries Serializable so that BinarySerializer can handle it along with its
        /// base.
        /// </summary>
        [Serializable]
        public class DerivedGetBack : BaseGetBack
        {
            public string Data;
        }

        [Fact]
        public void ServerAnswerSubclassRoundTripsThroughTheBinaryFormatter()
        {
            var back = BinarySerializer.DeserializeFromByteArray<DerivedGetBack>(
                BinarySerializer.SerializeToByteArray(new DerivedGetBack { Data = "x", ErrorCode = -96001, ErrorId = 5 }));
            // Comparing object arrays checks the subclass field and both inherited fields in one
            // assertion.
            Assert.Equal(new object[] { "x", -96001, 5 }, new object[] { back.Data, back.ErrorCode, back.ErrorId });
        }
    }
}
