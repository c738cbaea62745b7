// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    [System.Flags]
    public enum FilterOperandDropDownItems
    {
        Default = 0, ShowNone = 1, All = 2, Blanks = 4, NonBlanks = 8, Errors = 16, NonErrors = 32, CellValues = 64, Custom = 128, Equals = 256, DoesNotEqual = 512, LessThan = 1024, GreaterThan = 2048, Like = 4096, NotLike = 8192, Match = 16384, DoesNotMatch = 32768, Contains = 65536, NotContains = 131072, StartsWith = 262144, EndsWith = 524288
    }
}
