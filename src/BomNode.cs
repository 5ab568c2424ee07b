/*
 * Holds one node of a tree of records: every field is a string kept exactly as it was set, with no
 * parsing or checks, and Childrens links a node to the nodes below it.
 */
using System.Collections.Generic;
using DBase;
using System.Data.SqlClient;

namespace Model
{
    public class BomNode
    {
        private string _id;
        private string _bomno;
        private string _规格;
        private string _品名;
        private string _版本;
        /// <summary>
        /// These three values are kept as text, so any arithmetic on them first needs the caller to
        /// parse them.
        /// </summary>
        private string _损耗率;
        private string _基准数;
        private string _用量;
        private string _属性;
        private string _单位2;
        private string _单位;
        private string _工序;
        /// <summary>
        /// Starts as null, not as an empty list, so a caller walking the tree must test Childrens
        /// for null or assign a list before adding to it.
        /// </summary>
        private List<BomNode> _childrens;

        public string id
        {
            set { _id = value; }
            get { return _id; }
        }

        public string BomNO
        {
            set { _bomno = value; }
            get { return _bomno; }
        }

        public string BomSpecification
        {
            set { _规格 = value; }
            get { return _规格; }
        }

        public string BomName
        {
            set { _品名 = value; }
            get { return _品名; }
        }

        public string BomVersion
        {
            set { _版本 = value; }
            get { return _版本; }
        }

        public string BomAttritionRate
        {
            set { _损耗率 = value; }
            get { return _损耗率; }
        }

        public string BomBase
        {
            set { _基准数 = value; }
            get { return _基准数; }
        }

        public string BomDosage
        {
            set { _用量 = value; }
            get { return _用量; }
        }

        public string BomAttributes
        {
            set { _属性 = value; }
            get { return _属性; }
        }

        public string BomUnit2
        {
            set { _单位2 = value; }
            get { return _单位2; }
        }

        public string BomUnit
        {
            set { _单位 = value; }
            get { return _单位; }
        }

        public string Bom_Process
        {
            set { _工序 = value; }
            get { return _工序; }
        }

        /// <summary>
        /// The getter hands out the stored list itself, so adding to or removing from it changes
        /// this node's children directly.
        /// </summary>
        public List<BomNode> Childrens
        {
            get { return _childrens; }
            set { _childrens = value; }
        }        
    }
}
