/*
 * Picks which of two sort keys is compared first.
 */
namespace Lanvolia.Client.Dialogs {
    public enum EHandFltSorting
    {
        ByGenArtThenByEinspNr,
        ByEinspNrThenByGenArt
    }
}
