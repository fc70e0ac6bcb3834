/*
 * Describes one daily work report: who wrote it, their department, a theme, times, content, the
 * customer concerned and five spare text slots. The first group of properties wraps explicit
 * private fields. The later group uses auto-properties and is not tied to the first, so Time and
 * DailyDate, for example, are stored separately, and setting one never changes the other. Apart
 * from the integer Nub, every value is a string kept exactly as given, with no parsing of dates or
 * coordinates.
 */
using System;

namespace Model
{
	/// <summary>
	/// Daily:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Daily
	{
		public Daily()
		{}
		#region Model
		/// <summary>
		/// This is explicitly zero, which is the same as the int default. A new instance therefore
		/// reports Nub as 0 rather than null, unlike the string fields.
		/// </summary>
		private int _nub=0;
		private string _employeeid;
		private string _employeename;
		private string _departmentid;
		private string _departmentname;
		private string _theme;
		private string _time;
		private string _plantime;
		private string _content;
		private string _customerid;
		private string _customername;
		private string _obligate;
		private string _obligate1;
		private string _obligate2;
		private string _obligate3;
		private string _obligate4;
		public int Nub
		{
			set{ _nub=value;}
			get{return _nub;}
		}
		/// <summary>
		/// 人员编号
		/// </summary>
		public string EmployeeID
		{
			set{ _employeeid=value;}
			get{return _employeeid;}
		}
		/// <summary>
		/// 人员
		/// </summary>
		public string EmployeeName
		{
			set{ _employeename=value;}
			get{return _employeename;}
		}
		/// <summary>
		/// 部门编号
		/// </summary>
		public string DepartmentID
		{
			set{ _departmentid=value;}
			get{return _departmentid;}
		}
		/// <summary>
		/// 部门
		/// </summary>
		public string DepartmentName
		{
			set{ _departmentname=value;}
			get{return _departmentname;}
		}
		/// <summary>
		/// 主题
		/// </summary>
		public string Theme
		{
			set{ _theme=value;}
			get{return _theme;}
		}
		/// <summary>
		/// 时间
		/// </summary>
		public string Time
		{
			set{ _time=value;}
			get{return _time;}
		}
		/// <summary>
		/// 计划时间
		/// </summary>
		public string PlanTime
		{
			set{ _plantime=value;}
			get{return _plantime;}
		}
		/// <summary>
		/// 内容
		/// </summary>
		public string Content
		{
			set{ _content=value;}
			get{return _content;}
		}
		/// <summary>
		/// 客户编号
		/// </summary>
		public string CustomerID
		{
			set{ _customerid=value;}
			get{return _customerid;}
		}
		/// <summary>
		/// 客户
		/// </summary>
		public string CustomerName
		{
			set{ _customername=value;}
			get{return _customername;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string obligate
		{
			set{ _obligate=value;}
			get{return _obligate;}
		}
		/// <summary>
		/// No meaning is given for obligate1 through obligate4; each simply stores and returns the
		/// string it was given.
		/// </summary>
		public string obligate1
		{
			set{ _obligate1=value;}
			get{return _obligate1;}
		}
		public string obligate2
		{
			set{ _obligate2=value;}
			get{return _obligate2;}
		}
		public string obligate3
		{
			set{ _obligate3=value;}
			get{return _obligate3;}
		}
        public string obligate4
		{
			set{ _obligate4=value;}
			get{return _obligate4;}
		}
		#endregion Model

		public string BillId { get; set; }
		public string CompId { get; set; }
		public string ContactIDs { get; set; }
		public string DailyDate { get; set; }
		public string Destination { get; set; }
		public string EId { get; set; }
		/// <summary>
		/// Coordinates are held as text, so their format and precision are whatever the caller
		/// stores.
		/// </summary>
		public string Latitude { get; set; }
		public string Longitude { get; set; }
		public string Photo { get; set; }
		public string Types { get; set; }
		public string WorkStatus { get; set; }
	}
}
