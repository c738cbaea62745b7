/*
 * Holds two parallel triples of values, each a number, a string and a sort number: SYSTEMNR,
 * SYSTEMBEZ and SYSTEMSORTNR, then INTERVALNR, INTERVALBEZ and INTERVALSORTNR. It is either built
 * through the six-argument constructor or created empty and filled through its properties. No
 * sorting happens here, so any ordering by the sort numbers is up to whoever reads the objects.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataSystem Class

    [Serializable()]
    public class OutServiceDataSystem
    {
        private Int32 _SYSTEMNR;
        private String _SYSTEMBEZ;
        private Int32 _SYSTEMSORTNR;
        private Int32 _INTERVALNR;
        private String _INTERVALBEZ;
        private Int32 _INTERVALSORTNR;

        public int SYSTEMNR
        {
            get { return _SYSTEMNR; }
            set { _SYSTEMNR = value; }
        }
        public string SYSTEMBEZ
        {
            get { return _SYSTEMBEZ; }
            set { _SYSTEMBEZ = value; }
        }
        public int SYSTEMSORTNR
        {
            get { return _SYSTEMSORTNR; }
            set { _SYSTEMSORTNR = value; }
        }
        public int INTERVALNR
        {
            get { return _INTERVALNR; }
            set { _INTERVALNR = value; }
        }
        public string INTERVALBEZ
        {
            get { return _INTERVALBEZ; }
            set { _INTERVALBEZ = value; }
        }
        public int INTERVALSORTNR
        {
            get { return _INTERVALSORTNR; }
            set { _INTERVALSORTNR = value; }
        }

        /// <summary>
        /// Leaves the four integers at 0 and the two strings at null.
        /// </summary>
        public OutServiceDataSystem()
        {

        }
        /// <summary>
        /// Positional arguments. Four are Int32, so passing INTERVALNR where SYSTEMSORTNR belongs,
        /// for example, compiles and is not caught.
        /// </summary>
        public OutServiceDataSystem(Int32 SYSTEMNR,
            string SYSTEMBEZ,
            Int32 SYSTEMSORTNR,
            Int32 INTERVALNR,
            string INTERVALBEZ,
            Int32 INTERVALSORTNR)
        {
            this._SYSTEMNR = SYSTEMNR;
            this._SYSTEMBEZ = SYSTEMBEZ;
            this._SYSTEMSORTNR = SYSTEMSORTNR;
            this._INTERVALNR = INTERVALNR;
            this._INTERVALBEZ = INTERVALBEZ;
            this._INTERVALSORTNR = INTERVALSORTNR;
        }
    }
    #endregion OutServiceDataSystem Class
}
