/*
 * Holds seven values for one node as a mutable serializable record: an Int32 NODE, the strings BEZ
 * and GRPBEZ, and four Int16 values. Of those four, CNTCNODE, CNTGENART and GRPID are nullable,
 * and SORTNR is not.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    [Serializable]

    public class OutPartsTreeNode

    {



        public OutPartsTreeNode() 

        {

        }



        /// <summary>
        /// CNTCNODE, CNTGENART and GRPID accept null and keep it. SORTNR must always be supplied
        /// here and is 0 after the parameterless constructor.
        /// </summary>
        public OutPartsTreeNode(Int32 NODE, string BEZ, Int16? CNTCNODE, Int16? CNTGENART, Int16 SORTNR, Int16? GRPID, string GRPBEZ)

        {

            this._NODE = NODE;

            this._BEZ = BEZ;

            this._CNTCNODE = CNTCNODE;

            this._CNTGENART = CNTGENART;

            this._SORTNR = SORTNR;

            this._GRPID = GRPID;

            this._GRPBEZ = GRPBEZ;

        }



        private Int32 _NODE;

        private string _BEZ;

        /// <summary>
        /// CNTCNODE and CNTGENART are Int16?, so each can hold at most 32767.
        /// </summary>
        private Int16? _CNTCNODE;

        private Int16? _CNTGENART;

        private Int16 _SORTNR;

        /// <summary>
        /// Nothing ties GRPID to GRPBEZ, so either can be set while the other stays null.
        /// </summary>
        private Int16? _GRPID;

        private string _GRPBEZ;

        public Int32 NODE

        {

            get{return this._NODE;}

            set{this._NODE = value;}

        }

        public string BEZ

        {

            get{return this._BEZ;}

            set{this._BEZ = value;}

        }

        public Int16? CNTCNODE

        {

            get{return this._CNTCNODE;}

            set{this._CNTCNODE = value;}

        }

        public Int16? CNTGENART

        {

            get{return this._CNTGENART;}

            set{this._CNTGENART = value;}

        }

        public Int16 SORTNR

        {

            get{return this._SORTNR;}

            set{this._SORTNR = value;}

        }

        public Int16? GRPID

        {

            get{return this._GRPID;}

            set{this._GRPID = value;}

        }

        public string GRPBEZ

        {

            get{return this._GRPBEZ;}

            set{this._GRPBEZ = value;}

        }

    }

}
