using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Session.SessionParameter;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.SetParameters
{
    /// <summary>
    /// Um dem Eindeutigkeitskriterium einer Sitzung im KOMDB gerecht zu werden wurde der webDB eine Schnittstelle "Parameter" hinzugefügt. Diese Schnittstelle 
    /// ermöglicht es so genannte Session-Parameter zu setzen und auch wieder zu löschen. Eigene Session-Parameter werden von der webDB in Sessionbezogenen Tabellen 
    /// gepflegt. Für jeden geschriebenen oder ausgelesenen Parameter wird somit auch die Sessionnummer geprüft.  Beim setzten von Session-Parameter ist zu beachten, 
    /// dass Parameter, die für andere Cataloge aufgrund der Berechtigungsstruktur erlaubt sind, nicht überschrieben werden, weil der Parameter vorher nicht hat gelesen 
    /// werden können.
    /// der webDB eine Schnittstelle "Parameter" hinzugefügt. Diese Schnittstelle ermöglicht es so gennante Scession Parameter zu Setzen und auch wieder zu löschen. 
    /// Eigene Sessionparameter werden von der webDB in Sessiobezogenen Tabellen gepflegt (Für Jeden Parameter wir somit auch die Sessionnr geprüft.  Session-Parameter 
    /// bitte dabei beachten, dass Parameter, die für andere Cataloge aufgrund der Berechtigungstruktur erlaubt sind, nicht überschrieben werden, weil Sie aufgrund der 
    /// Berechtigung vorher nicht haben gelesen werden können.
    /// </summary>
    [Serializable()]
    public class SetParameters_V1 : RequestData
    {
        /// <summary>
        /// Session-Parameter
        /// </summary>
        [NonSerialized]
        private Dictionary<String, SessionParameter_V1> _Parameters;

        /// <summary>
        /// Session-Parameter
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        public Dictionary<String, SessionParameter_V1> Parameters { get { return _Parameters; } set { _Parameters = value; } }

        /// <summary>
        /// Session-Parameter
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SessionParameter_V1[] ParametersArray
        {
            // The array is the only serialized form of the parameters, because the dictionary is
            // ignored by XML, JSON and binary serialization.
            get
            {
                // No parameters are written as null, so a reader gets null and never an empty
                // array.
                if (_Parameters != null && _Parameters.Count > 0)
                {
                    SessionParameter_V1[] _Parameters_Array = new SessionParameter_V1[_Parameters.Count];
                    Int32 _Parameters_Loop = 0;

                    foreach (SessionParameter_V1 _Value in _Parameters.Values)
                    {
                        _Parameters_Array[_Parameters_Loop++] = _Value;
                    }

                    return _Parameters_Array;
                }
                else
                {
                    return null;
                }
            }
            // Always replaces the dictionary, so null or an empty array leaves an empty
            // dictionary, never null.
            set
            {
                _Parameters = new Dictionary<String, SessionParameter_V1>();
                if (value != null && value.Length > 0)
                {
                    foreach (SessionParameter_V1 _Value in value)
                    {
                        // Keys by parameter name: two entries with the same name make Add throw,
                        // and a null name throws as well.
                        _Parameters.Add(_Value.Parameter, _Value);
                    }
                }
            }
        }
    }
}
