/*
 * A document chapter holds top-level sections, and each section can hold its own Sections array,
 * so the tree nests to any depth. Chapter and section both carry images and vehicle links.
 * Constructors set the strings to empty, but every array stays null until assigned.
 */
using System.Xml.Serialization;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [System.Serializable]
    public class OutAutodataDocBookChapter_Extended
    {
        /// <summary>
        /// Sections is a public field rather than a property, but serializers still include it.
        /// </summary>
        public OutAutodataSection_Extended[] Sections;
        public string DocName { get; set; }
        public int SprachNr { get; set; }
        public string Navi_Tree { get; set; }
        public OutAutodataImage_Extended[] Images { get; set; }
        public OutAutodataVehicleLink_Extended[] Links { get; set; }

        public OutAutodataDocBookChapter_Extended()
        {
            DocName = Navi_Tree = string.Empty;
        }
    }

    [System.Serializable]
    public class OutAutodataSection_Extended
    {
        public OutAutodataSection_Extended[] Sections;
        public string DocName { get; set; }
        public string Title { get; set; }
        public string SectionRole { get; set; }
        public string XmlText { get; set; }
        public OutAutodataImage_Extended[] Images { get; set; }
        public OutAutodataVehicleLink_Extended[] Links { get; set; }

        public OutAutodataSection_Extended()
        {
            Title = SectionRole = XmlText = DocName = string.Empty;
        }
    }
}
