/*
 * Wraps a single int CNT in a serializable object. The parameterless constructor leaves CNT at 0,
 * which cannot be told apart from an explicit count of 0.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    [Serializable]

    public class OutPartsCntArticle

    {



        public OutPartsCntArticle() 

        {

        }



        public OutPartsCntArticle(int CNT)

        {

            this._CNT = CNT;

        }



        private int _CNT;

        public int CNT

        {

            get{return this._CNT;}

            set{this._CNT = value;}

        }

    }

}
