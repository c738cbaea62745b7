/*
 * Interval data for output, added on top of the general data inherited from
 * OutAutodataIntervals_GeneralData: times with an ident code, a check note, a change note and OP
 * groups. Each OP group can refer to a note, a component, technical data items and link ids.
 * Constructors set string members to empty, while object and array members stay null until
 * assigned.
 */
namespace MILATIA.Web.Services.V31.OutTypes
{
    [System.Serializable]
    public class OutAutodataIntervalsTime_Extended
    {
        public string IdentCode { get; set; }
        /// <summary>
        /// Time is nullable, so an absent time is null rather than 0.
        /// </summary>
        public decimal? Time { get; set; }
        public bool IsStandard { get; set; }

        public OutAutodataIntervalsTime_Extended()
        {
            IdentCode = string.Empty;
        }
    }

    [System.Serializable]
    public class OutAutodataNote_Extended
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool bATAddCharge { get; set; }

        public OutAutodataNote_Extended()
        {
            Name = Text = string.Empty;
        }
    }

    [System.Serializable]
    public class OutAutodataOPGroup_Extended
    {
        public string Code { get; set; }
        public string Text { get; set; }
        public string Group { get; set; }
        public bool IsMandatory { get; set; }
        public OutAutodataNote_Extended Note { get; set; }
        public OutAutodataComponent_Extended Component { get; set; }
        public OutAutodataTechData_Extended[] TDItems { get; set; }
        public int[] TDLinkIDs { get; set; }

        public OutAutodataOPGroup_Extended()
        {
            Text = Group = Code = string.Empty;
        }
    }

    [System.Serializable]
    public class OutAutodataIntervals_Extended : OutAutodataIntervals_GeneralData
    {
        public OutAutodataIntervalsTime_Extended[] Times { get; set; }
        public OutAutodataNote_Extended NoteCheck { get; set; }
        public OutAutodataNote_Extended NoteChange { get; set; }
        public OutAutodataOPGroup_Extended[] OP_Groups { get; set; }
    }
}
