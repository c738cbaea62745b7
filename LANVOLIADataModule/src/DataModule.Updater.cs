using MILATIA.Windows.Updater;

namespace LANVOLIA.DataModule
{
  public partial class DataModule
  {
    /// <summary>The client side of the updater (events CloseApplication and UpdaterExited).</summary>
    public Updater Updater { get; private set; }

    partial void InitUpdater()
    {
      Updater = new Updater();
    }

    /// <summary>Starts the installed updater for the program described by programInfo.</summary>
    public EUpdaterStatus RunUpdater(ProgramInfo programInfo)
    {
      return Updater.RunUpdater(programInfo);
    }
  }
}
