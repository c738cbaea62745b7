using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// Class with output car details from Autodata database.
    /// </summary>
    [Serializable()]
    public class OutCarKTypDetailExtended
    {
        ///<summary>
        ///Engine code letters. 
        /// (e.g. "4Y-110(033)")
        ///</summary>
        public string MCODE { get; set; }

        ///<summary>
        ///Emission-specific vehicle characteristcts: special emission pattern D,
        ///additional CO2 emission factor, poor vision vehicles. 
        /// (e.g. "0000030106")
        ///</summary>
        public string CCMSTEUER { get; set; }

        ///<summary>
        ///Required power supply (general use). 
        /// (e.g. "13.5V,35-75A,6.3V,6.3-8.5A")
        ///</summary>
        public string SPANNUNG { get; set; }

        ///<summary>
        ///Type of anti-lock brake system (ABS). 
        ///</summary>
        public string ABS { get; set; }

        ///<summary>
        ///Anti-Skid System. 
        ///</summary>
        public string ASR { get; set; }

        ///<summary>
        ///Type of engine. 
        ///</summary>
        public string MOTART { get; set; }

        ///<summary>
        ///Type of the car. 
        ///</summary>
        public string FZGART { get; set; }

        ///<summary>
        ///Drive type. 
        ///</summary>
        public string ANTRART { get; set; }


        ///<summary>
        ///Brake system. 
        ///</summary>
        public string BREMSART { get; set; }

        ///<summary>
        ///Braking system. 
        ///</summary>
        public string BREMSSYS { get; set; }

        ///<summary>
        ///Fuel Type. 
        ///</summary>
        public string KRSTOFFART { get; set; }

        ///<summary>
        ///Catalyctic Converter. 
        ///</summary>
        public string KATART { get; set; }

        ///<summary>
        ///Body Type. 
        ///</summary>
        public string AUFBAUART { get; set; }

        ///<summary>
        ///Transmission. 
        ///</summary>
        public string GETRART { get; set; }

        ///<summary>
        ///Fuel tank capacity. 
        ///</summary>
        public string TANKINHALT { get; set; }

        ///<summary>
        ///Number of doors. 
        /// (Values: 0...99), e.g. "4"
        ///</summary>
        public string TUEREN { get; set; }


        ///<summary>
        ///Registration/Production Region Division. 
        /// (1-digit) 
        ///</summary>
        public string REGNR { get; set; }

        ///<summary>
        ///Ventilateced brake discs. 
        ///</summary>
        public string VENTBRENNR { get; set; }

        ///<summary>
        ///Special engine details. 
        ///</summary>
        public string CCMTECH { get; set; }

        ///<summary>
        ///Fuel supply system. 
        ///</summary>
        public string KRSTOFFAUFB { get; set; }
    }
}
