/*
 * Marks whether a record is unchanged, new, changed or deleted. The first three are numbered 0 to
 * 2, but Deleted is fixed at 9.
 */
namespace LANVOLIA.V2.Datatypes.Enums
{
  internal enum EDataUpdateMode
  {
    None,
    New,
    Changed,
    Deleted = 9,
  }
}
