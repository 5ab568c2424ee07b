/*
 * Carries one row of the sys_clients table as an object and reads such rows back from the
 * database. Get runs a parameterized select by id and passes the reader to DataReaderToList, which
 * builds the objects by reflection, matching column names to property names. exists asks whether a
 * row with a given Clients_Number is present. The using block in Get closes the reader only after
 * DataReaderToList has read every row. Get and exists use none of the instance's own fields, so
 * any instance, even a fresh empty one, can call them.
 */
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
		/// <summary>
		/// Leaves every field at its default: null for the strings and nullable values, 0 for the
		/// ints, and DateTime.MinValue for the three non-nullable dates.
		/// </summary>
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
		/// Nullable, so a row whose addtime is NULL reads back as null here.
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
		/// Nullable like the other mileage field, so a NULL column reads back as null rather than
		/// 0.
		/// </summary>
		private int? _clients_zuixinlicheng;
		/// <summary>
		/// Not nullable: when the column is NULL the property stays DateTime.MinValue, which
		/// callers cannot tell apart from a real date of that value.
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
        /// Each DisplayName repeats its property name; the reflection in DataReaderToList matches
        /// columns to property names, not to these attributes.
        /// </summary>
        [DisplayName("id")]
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        [DisplayName("moduleId")]
        public int moduleId
        {
            set { _moduleid = value; }
            get { return _moduleid; }
        }
        [DisplayName("Clients_Number")]
        public string Clients_Number
        {
            set { _clients_number = value; }
            get { return _clients_number; }
        }
        [DisplayName("Clients_Name")]
        public string Clients_Name
        {
            set { _clients_name = value; }
            get { return _clients_name; }
        }
        [DisplayName("Clients_address1")]
        public string Clients_address1
        {
            set { _clients_address1 = value; }
            get { return _clients_address1; }
        }
        [DisplayName("Clients_telephone")]
        public string Clients_telephone
        {
            set { _clients_telephone = value; }
            get { return _clients_telephone; }
        }
        /// <summary>
        /// Keeps what it is given, as every property here does, so a value set here round-trips.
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
            set { _clients_shebeileixing = value; }
            get { return _clients_shebeileixing; }
        }
        [DisplayName("State")]
        public string State
        {
            set { _state = value; }
            get { return _state; }
        }
        [DisplayName("Clients_KeHuDengJi")]
        public string Clients_KeHuDengJi
        {
            set { _clients_kehudengji = value; }
            get { return _clients_kehudengji; }
        }
        [DisplayName("Clients_ZhuangTai")]
        public string Clients_ZhuangTai
        {
            set { _clients_zhuangtai = value; }
            get { return _clients_zhuangtai; }
        }
        [DisplayName("Clients_PinPai")]
        public string Clients_PinPai
        {
            set { _clients_pinpai = value; }
            get { return _clients_pinpai; }
        }
        [DisplayName("Clients_XingHao")]
        public string Clients_XingHao
        {
            set { _clients_xinghao = value; }
            get { return _clients_xinghao; }
        }
        [DisplayName("Clients_ChePai")]
        public string Clients_ChePai
        {
            set { _clients_chepai = value; }
            get { return _clients_chepai; }
        }
        [DisplayName("Clients_BaoYangXinXi")]
        public string Clients_BaoYangXinXi
        {
            set { _clients_baoyangxinxi = value; }
            get { return _clients_baoyangxinxi; }
        }
        [DisplayName("Clients_ZuiXinLiCheng")]
        public int? Clients_ZuiXinLiCheng
        {
            set { _clients_zuixinlicheng = value; }
            get { return _clients_zuixinlicheng; }
        }
        [DisplayName("Clients_BaoYangShiJian")]
        public DateTime Clients_BaoYangShiJian
        {
            set { _clients_baoyangshijian = value; }
            get { return _clients_baoyangshijian; }
        }
        [DisplayName("Clients_SuoZaiDanWei")]
        public string Clients_SuoZaiDanWei
        {
            set { _clients_suozaidanwei = value; }
            get { return _clients_suozaidanwei; }
        }
        [DisplayName("Clients_CheZhuXinXi")]
        public string Clients_CheZhuXinXi
        {
            set { _clients_chezhuxinxi = value; }
            get { return _clients_chezhuxinxi; }
        }
        [DisplayName("Clients_CheShenYanSe")]
        public string Clients_CheShenYanSe
        {
            set { _clients_cheshenyanse = value; }
            get { return _clients_cheshenyanse; }
        }
        [DisplayName("Clients_CheLiangXinXi")]
        public string Clients_CheLiangXinXi
        {
            set { _clients_cheliangxinxi = value; }
            get { return _clients_cheliangxinxi; }
        }
        [DisplayName("Clients_CheJiaHaoVINMa")]
        public string Clients_CheJiaHaoVINMa
        {
            set { _clients_chejiahaovinma = value; }
            get { return _clients_chejiahaovinma; }
        }
        [DisplayName("Clients_FaDongJiHao")]
        public string Clients_FaDongJiHao
        {
            set { _clients_fadongjihao = value; }
            get { return _clients_fadongjihao; }
        }
        [DisplayName("Clients_BaoYangLiCheng")]
        public int? Clients_BaoYangLiCheng
        {
            set { _clients_baoyanglicheng = value; }
            get { return _clients_baoyanglicheng; }
        }
        [DisplayName("Clients_QiTaXinXi")]
        public string Clients_QiTaXinXi
        {
            set { _clients_qitaxinxi = value; }
            get { return _clients_qitaxinxi; }
        }
        [DisplayName("Clients_XiaCiNianShenShiJian")]
        public DateTime Clients_XiaCiNianShenShiJian
        {
            set { _clients_xiacinianshenshijian = value; }
            get { return _clients_xiacinianshenshijian; }
        }
        [DisplayName("Clients_XiaCiBaoXianShiJian")]
        public DateTime Clients_XiaCiBaoXianShiJian
        {
            set { _clients_xiacibaoxianshijian = value; }
            get { return _clients_xiacibaoxianshijian; }
        }
        [DisplayName("Clients_BaoXianGongSi")]
        public string Clients_BaoXianGongSi
        {
            set { _clients_baoxiangongsi = value; }
            get { return _clients_baoxiangongsi; }
        }
        [DisplayName("sysClass")]
        public string sysClass
        {
            set { _sysClass = value; }
            get { return _sysClass; }
        }
        #endregion Model

        #region operator
        /// <summary>
        /// Returns the first object built, or null when no row has this id; if several rows
        /// matched, only the first is returned.
        /// </summary>
        public sys_clients Get(int id)
        {
            // Because of select *, every column of the table needs a public property of exactly
            // the same name, or DataReaderToList throws.
            using (SqlDataReader dataReader = DbHelperSQL.ExecuteReader("select * from sys_clients where id=@id", new SqlParameter("@id", id)))
            {
                List<sys_clients> list = DataReaderToList(dataReader);
                return list.Count > 0 ? list[0] : null;
            }
        }
        /// <summary>
        /// Counts rows whose Clients_Number equals the given value, not rows with a given id, and
        /// leaves DbHelperSQL.Exists to turn that count into the bool returned.
        /// </summary>
        public bool exists(string sales_KeHuBianHao)
        {
            return DbHelperSQL.Exists("select count(1) from sys_clients where Clients_Number=@Clients_Number", new SqlParameter("@Clients_Number", sales_KeHuBianHao));
        }
        /// <summary>
        /// One sys_clients a row, each property set from the column of its name; a NULL column
        /// leaves the property at its default.
        /// </summary>
        private List<sys_clients> DataReaderToList(SqlDataReader dataReader)
        {
            List<sys_clients> list = new List<sys_clients>();
            // An empty result never enters the loop and yields an empty list, never null.
            while (dataReader.Read())
            {
                // A fresh object for each row means a NULL column cannot carry over a value from
                // the row before.
                sys_clients client = new sys_clients();
                for (int i = 0; i < dataReader.FieldCount; i++)
                {
                    // Without this test SetValue would receive DBNull.Value, which none of the
                    // property types here accepts.
                    if (!dataReader.IsDBNull(i))
                    {
                        // GetProperty matches the column name case-sensitively, so a column must
                        // be spelled moduleId, not moduleid; an unmatched name gives null and the
                        // call throws. SetValue does no conversion, so the column's type must fit
                        // the property: a boxed int from an int column can set the int?
                        // Clients_ZuiXinLiCheng, but a varchar column cannot set the int id.
                        typeof(sys_clients).GetProperty(dataReader.GetName(i)).SetValue(client, dataReader.GetValue(i));
                    }
                }
                list.Add(client);
            }
            return list;
        }
        #endregion operator
    }
}
