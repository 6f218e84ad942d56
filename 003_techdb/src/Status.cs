using System.Collections.Generic;

namespace techdb
{
    /// <summary>
    /// Alle Methoden geben bis auf wenige Ausnahmen ein Objekt des Typs Status zurück.
    /// Dieses Objekt beinhaltet sowohl den Rückgabewert der Methode als auch
    /// optional Statusinfos in Schlüssel/Wert Paaren
    /// CWStatus:                Status die bei Funktionsaufrufen des ClearWay API zurückgegeben werden
    /// CWStatusString,          Statusmessages für Techdb wrapper und ClearWay API
    /// CWDataRetrieval:         Status für erfolgreichen Datenempfang
    /// CWVersion                Name der verwendeten Techdb version
    /// CWDBPath                 Pfad zur verwendeten Techdb Datenbank
    /// LastSuccessfulQuery      letzte erfolgreiche Abfrage in Textformat
    /// LastSuccessfulInsert     letztes erfolgreiches Insert Statement
    /// LastSuccessfulDelete     letztes erfolgreiches Delete Statement
    /// LastSuccessfulUpdate     letztes erfolgreiches Update Statement
    /// iNTERNAL ERROR MESSAGE   letzte ClearWay interne Fehlermeldung
    /// </summary>
    public class Status
    {
        #region Constructors

        /// <summary>
        /// Defaults to FAILED with message "failed", so a Status that is never set explicitly
        /// reports failure rather than success.
        /// </summary>
        public Status()
        {
            Code = StatusCode.FAILED;
            Message = "failed";
        }

        /// <summary>
        /// Takes code and message as given; Info and DBInfo stay default pairs with null key and
        /// value until a caller assigns them.
        /// </summary>
        public Status(StatusCode code, string message)
        {
            Code = code;
            Message = message;
        }

        #endregion Constructors

        #region Public Fields

        public StatusCode Code;

        public string Message;

        /// <summary>
        /// A single key/value pair, not a collection, so assigning a second entry replaces the
        /// first.
        /// </summary>
        public KeyValuePair<string, string> Info;

        /// <summary>
        /// Also a single pair, kept apart from Info so database details do not overwrite call
        /// details.
        /// </summary>
        public KeyValuePair<string, string> DBInfo;

        #endregion Public Fields

    }
}
