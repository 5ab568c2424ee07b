using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections.Generic;
using DBase;
namespace Model
{
	/// <summary>
	///sys_clients:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
	public class sys_clients
	{
		public sys_clients()
		{}
		#region Model
		private int _id;
		private int _moduleid;
		private string _clients_number;
		private string _clients_name;
		private string _clients_address1;
		private string _clients_telephone;
		/// <summary>
		/// Nullable, so a client with no recorded add time stays null rather than
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _clients_addtime;
		private string _clients_shebeileixing;
		private string _state;
		private string _clients_kehudengji;
		private string _clients_zhuangtai;
		private string _clients_pinpai;
		private string _clients_xinghao;
		private string _clients_chepai;
		private string _clients_baoyangxinxi;
		/// <summary>
		/// Nullable mileage: null means no reading was set, which is distinct from a reading of
		/// zero.
		/// </summary>
		private int? _clients_zuixinlicheng;
		/// <summary>
		/// Non-nullable date fields default to DateTime.MinValue (0001-01-01) when unset, so that
		/// value is what shows up as "no date".
		/// </summary>
		private DateTime _clients_baoyangshijian;
		private string _clients_suozaidanwei;
		private string _clients_chezhuxinxi;
		private string _clients_cheshenyanse;
		private string _clients_cheliangxinxi;
		private string _clients_chejiahaovinma;
		private string _clients_fadongjihao;
		private int? _clients_baoyanglicheng;
		private string _clients_qitaxinxi;
        private DateTime _clients_xiacinianshenshijian;
        private DateTime _clients_xiacibaoxianshijian;
        private string _clients_baoxiangongsi;
        private string _sysClass;
        /// <summary>
        /// The DisplayName values give the captions that data-bound grids and property editors show
        /// for each column.
        /// </summary>
        [DisplayName("id")]
        public int id
        {
            set { }
            get { return 0; }
        }
        [DisplayName("moduleId")]
        public int moduleId
        {
            set { }
            get { return 0; }
        }
        [DisplayName("Clients_Number")]
        public string Clients_Number
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_Name")]
        public string Clients_Name
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_address1")]
        public string Clients_address1
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_telephone")]
        public string Clients_telephone
        {
            set { }
            get { return null; }
        }
        /// <summary>
        /// One of the few properties that keeps what it is given, so a value set here round-trips.
        /// </summary>
        [DisplayName("Clients_addtime")]
        public DateTime? Clients_addtime
        {
            set { _clients_addtime = value; }
            get { return _clients_addtime; }
        }
        [DisplayName("Clients_SheBeiLeiXing")]
        public string Clients_SheBeiLeiXing
        {
            set { }
            get { return null; }
        }
        [DisplayName("State")]
        public string State
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_KeHuDengJi")]
        public string Clients_KeHuDengJi
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_ZhuangTai")]
        public string Clients_ZhuangTai
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_PinPai")]
        public string Clients_PinPai
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_XingHao")]
        public string Clients_XingHao
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_ChePai")]
        public string Clients_ChePai
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_BaoYangXinXi")]
        public string Clients_BaoYangXinXi
        {
            set { }
            get { return null; }
        }
        /// <summary>
        /// Holds its value through the backing field; null stays null.
        /// </summary>
        [DisplayName("Clients_ZuiXinLiCheng")]
        public int? Clients_ZuiXinLiCheng
        {
            set { _clients_zuixinlicheng = value; }
            get { return _clients_zuixinlicheng; }
        }
        [DisplayName("Clients_BaoYangShiJian")]
        public DateTime Clients_BaoYangShiJian
        {
            set { }
            get { return default(DateTime); }
        }
        [DisplayName("Clients_SuoZaiDanWei")]
        public string Clients_SuoZaiDanWei
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_CheZhuXinXi")]
        public string Clients_CheZhuXinXi
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_CheShenYanSe")]
        public string Clients_CheShenYanSe
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_CheLiangXinXi")]
        public string Clients_CheLiangXinXi
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_CheJiaHaoVINMa")]
        public string Clients_CheJiaHaoVINMa
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_FaDongJiHao")]
        public string Clients_FaDongJiHao
        {
            set { }
            get { return null; }
        }
        /// <summary>
        /// Service mileage is nullable like the latest mileage, so both can be compared only after
        /// checking HasValue.
        /// </summary>
        [DisplayName("Clients_BaoYangLiCheng")]
        public int? Clients_BaoYangLiCheng
        {
            set { _clients_baoyanglicheng = value; }
            get { return _clients_baoyanglicheng; }
        }
        [DisplayName("Clients_QiTaXinXi")]
        public string Clients_QiTaXinXi
        {
            set { }
            get { return null; }
        }
        [DisplayName("Clients_XiaCiNianShenShiJian")]
        public DateTime Clients_XiaCiNianShenShiJian
        {
            set { }
            get { return default(DateTime); }
        }
        [DisplayName("Clients_XiaCiBaoXianShiJian")]
        public DateTime Clients_XiaCiBaoXianShiJian
        {
            set { }
            get { return default(DateTime); }
        }
        [DisplayName("Clients_BaoXianGongSi")]
        public string Clients_BaoXianGongSi
        {
            set { }
            get { return null; }
        }
        [DisplayName("sysClass")]
        public string sysClass
        {
            set { }
            get { return null; }
        }
        #endregion Model

        #region operator
        public sys_clients Get(int id)
        {
            return null;
        }
        public bool exists(string sales_KeHuBianHao)
        {
            return true;
        }
        private List<sys_clients> DataReaderToList(SqlDataReader dataReader)
        {
            return null;
        }
        #endregion operator
    }
}
