using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// Tree node row; three of its counters and the group id are nullable, so null means no value
    /// rather than zero.
    /// </summary>
    [Serializable]
    public class OutUniPartsTreeNode
    {
        private int _NODE;
        /// <summary>
        /// Gets and Sets the NODE.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: NODE, Typ: INTEGER</remarks>
        public int NODE
        {
            get { return _NODE; }
            set { _NODE = value; }
        }

        private string _BEZ;
        /// <summary>
        /// Gets and Sets the BEZ.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: BEZ, Typ: CHAR(40)</remarks>
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }
        /// <summary>
        /// Nullable so that a missing count stays distinct from a count of 0; callers must check
        /// HasValue before reading Value.
        /// </summary>
        private Nullable<short> _CNTCNODE;
        /// <summary>
        /// Gets and Sets the CNTCNODE.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: CNTCNODE, Typ: SMALLINT</remarks>
        public Nullable<short> CNTCNODE
        {
            get { return _CNTCNODE; }
            set { _CNTCNODE = value; }
        }
        /// <summary>
        /// Same null rule as CNTCNODE: null is not the same as no generic articles.
        /// </summary>
        private Nullable<short> _CNTGENART;
        /// <summary>
        /// Gets and Sets the CNTGENART.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: CNTGENART, Typ: SMALLINT</remarks>
        public Nullable<short> CNTGENART
        {
            get { return _CNTGENART; }
            set { _CNTGENART = value; }
        }
        /// <summary>
        /// Not nullable, unlike its neighbours, so an absent sort value arrives as 0.
        /// </summary>
        private short _SORTNR;
        /// <summary>
        /// Gets and Sets the SORTNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: SORTNR, Typ: SMALLINT</remarks>
        public short SORTNR
        {
            get { return _SORTNR; }
            set { _SORTNR = value; }
        }
        /// <summary>
        /// GRPID and GRPBEZ are set independently; a name may be present while the id is null, or
        /// the reverse.
        /// </summary>
        private Nullable<short> _GRPID;
        /// <summary>
        /// Gets and Sets the GRPID.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: GRPID, Typ: SMALLINT</remarks>
        public Nullable<short> GRPID
        {
            get { return _GRPID; }
            set { _GRPID = value; }
        }

        private string _GRPBEZ;
        /// <summary>
        /// Gets and Sets the GRPBEZ.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: GRPBEZ, Typ: CHAR(40)</remarks>
        public string GRPBEZ
        {
            get { return _GRPBEZ; }
            set { _GRPBEZ = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse OutUniPartsTreeNode
        /// </summary>
        public OutUniPartsTreeNode()
        { }
        /// <summary>
        /// Initialisierung der Klasse OutUniPartsTreeNode mittels Werte
        /// </summary>
        public OutUniPartsTreeNode(int NODE, 
                                string BEZ, 
                                Nullable<short> CNTCNODE, 
                                Nullable<short> CNTGENART, 
                                short SORTNR, 
                                Nullable<short> GRPID, 
                                string GRPBEZ)
        {
            // Fields are copied as given, and nullable arguments keep their null.
            _NODE=NODE;
            _BEZ=BEZ;
            _CNTCNODE=CNTCNODE;
            _CNTGENART=CNTGENART;
            _SORTNR=SORTNR;
            _GRPID=GRPID;
            _GRPBEZ=GRPBEZ;
        }

    }
}
