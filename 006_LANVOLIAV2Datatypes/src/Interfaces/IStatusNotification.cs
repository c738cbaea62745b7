using LANVOLIA.V2.Datatypes.Enums;
using System;

namespace LANVOLIA.V2.Datatypes.Interfaces
{
  /// <summary>
  /// Interface für das Notify ob Daten gespeichert oder gelöscht wurden
  /// </summary>
  public interface IStatusNotification
  {
    /// <summary>
    /// Tritt auf wenn die Daten neu, geändert, geladen oder gespeicher wurden
    /// </summary>
    event EventHandler ValueChanged;

    /// <summary>
    /// Gibt den Status zurück was aktuell passiert ist
    /// </summary>
    /// <param name="notificationMode">NotificationMode</param>
    void HandleStatusNotification(ENotificationMode notificationMode);
  }
}
