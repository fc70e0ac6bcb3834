/*
 * Maps seven SQL Server tables to classes that LINQ to SQL fills from query results and uses for
 * inserts. Each class has one private field per column and a property whose ColumnAttribute names
 * that field as Storage and gives the SQL type. For the identity key, the attribute also marks it
 * as database-generated. No class declares associations, so links between tables, such as the
 * shared sp_Id of the two report-condition classes, must be written as joins in queries. Every
 * setter assigns only when the new value differs and raises no notification.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// One row of dbo.sms_Template. A new instance starts with TemplateID and TypeID at 0 and
	/// Content null until they are set or loaded.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sms_Template")]
	public class sms_Template
	{
		
		private int _TemplateID;
		
		private int _TypeID;
		
		private string _Content;
		
		public sms_Template()
		{
		}
		
		/// <summary>
		/// IsDbGenerated means the database assigns this identity on insert, so a value set here
		/// beforehand is not sent. With AutoSync.Always the DataContext reads the stored value back
		/// into _TemplateID after an insert or update. Until then a new object reports 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int TemplateID
		{
			get
			{
				return this._TemplateID;
			}
			set
			{
				// The inequality check makes assigning the current value a no-op. For ints this is
				// a plain value comparison, so setting 5 over 5 changes nothing.
				if ((this._TemplateID != value))
				{
					this._TemplateID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="Int NOT NULL")]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					this._TypeID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means a null Content cannot be stored. The
		/// constructor leaves the field null, so it must be assigned before an insert. The
		/// 1000-character limit of VarChar(1000) is not checked by the setter and only applies once
		/// the value reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				// For strings, != compares contents rather than references, so assigning an equal
				// string built elsewhere keeps the existing instance.
				if ((this._Content != value))
				{
					this._Content = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.sms_Template_Type: an identity key plus a required name of up to 100
	/// characters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sms_Template_Type")]
	public class sms_Template_Type
	{
		
		private int _typeID;
		
		private string _TypeName;
		
		public sms_Template_Type()
		{
		}
		
		/// <summary>
		/// The key property is spelled typeID with a lower-case t, unlike TypeID on sms_Template,
		/// and queries must use each spelling as it stands.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int typeID
		{
			get
			{
				return this._typeID;
			}
			set
			{
				if ((this._typeID != value))
				{
					this._typeID = value;
				}
			}
		}
		
		/// <summary>
		/// Like Content, TypeName is declared non-nullable in both the attribute and the DbType,
		/// yet it starts null on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string TypeName
		{
			get
			{
				return this._TypeName;
			}
			set
			{
				if ((this._TypeName != value))
				{
					this._TypeName = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.SMSBillType. Apart from the identity id, every column is nullable, so any
	/// property here can come back null from a query.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SMSBillType")]
	public class SMSBillType
	{
		
		private int _id;
		
		private string _SMSBillType1;
		
		private string _SMSBillName;
		
		private string _smstemplatecode;
		
		private string _smstemplatename;
		
		private string _smstemplatecontent;
		
		private string _smsbeizhu;
		
		private string _flag;
        
        /// <summary>
        /// Nullable&lt;bool&gt; lets the Bit column hold null as well as true and false.
        /// </summary>
        private System.Nullable<bool> _selected;
		
		private string _templateid;
		
		public SMSBillType()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		/// <summary>
		/// The property cannot be named SMSBillType because C# forbids a member with the name of
		/// its enclosing class. Name="SMSBillType" maps this renamed property back to the real
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSBillType1", Name="SMSBillType", DbType="VarChar(500)")]
		public string SMSBillType1
		{
			get
			{
				return this._SMSBillType1;
			}
			set
			{
				if ((this._SMSBillType1 != value))
				{
					this._SMSBillType1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSBillName", DbType="VarChar(500)")]
		public string SMSBillName
		{
			get
			{
				return this._SMSBillName;
			}
			set
			{
				if ((this._SMSBillName != value))
				{
					this._SMSBillName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smstemplatecode", DbType="VarChar(500)")]
		public string smstemplatecode
		{
			get
			{
				return this._smstemplatecode;
			}
			set
			{
				if ((this._smstemplatecode != value))
				{
					this._smstemplatecode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smstemplatename", DbType="VarChar(500)")]
		public string smstemplatename
		{
			get
			{
				return this._smstemplatename;
			}
			set
			{
				if ((this._smstemplatename != value))
				{
					this._smstemplatename = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smstemplatecontent", DbType="VarChar(500)")]
		public string smstemplatecontent
		{
			get
			{
				return this._smstemplatecontent;
			}
			set
			{
				if ((this._smstemplatecontent != value))
				{
					this._smstemplatecontent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smsbeizhu", DbType="VarChar(500)")]
		public string smsbeizhu
		{
			get
			{
				return this._smsbeizhu;
			}
			set
			{
				if ((this._smsbeizhu != value))
				{
					this._smsbeizhu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="VarChar(500)")]
		public string flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_selected", DbType="Bit")]
		public System.Nullable<bool> selected
		{
			get
			{
				return this._selected;
			}
			set
			{
				// The lifted != treats null and false as different, so changing null to false does
				// assign. Two nulls compare equal and leave the field as is.
				if ((this._selected != value))
				{
					this._selected = value;
				}
			}
		}
		
		/// <summary>
		/// Holds templateid as text of up to 50 characters, whereas the TemplateID and id keys of
		/// sms_Template and SMSTemplate are integers, so any comparison with those keys needs a
		/// conversion in the query.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_templateid", DbType="VarChar(50)")]
		public string templateid
		{
			get
			{
				return this._templateid;
			}
			set
			{
				if ((this._templateid != value))
				{
					this._templateid = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.SMSConfig: an identity id and five nullable VarChar(500) text columns, read
	/// and written as plain strings by the properties below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SMSConfig")]
	public class SMSConfig
	{
		
		private int _id;
		
		private string _SMSUserCode;
		
		/// <summary>
		/// The value is held and mapped exactly as given; this class does not transform it on load
		/// or save.
		/// </summary>
		private string _SMSUserPassword;
		
		private string _SMSCompany;
		
		private string _SMSCompanyname;
		
		private string _apikey;
		
		public SMSConfig()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSUserCode", DbType="VarChar(500)")]
		public string SMSUserCode
		{
			get
			{
				return this._SMSUserCode;
			}
			set
			{
				if ((this._SMSUserCode != value))
				{
					this._SMSUserCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSUserPassword", DbType="VarChar(500)")]
		public string SMSUserPassword
		{
			get
			{
				return this._SMSUserPassword;
			}
			set
			{
				if ((this._SMSUserPassword != value))
				{
					this._SMSUserPassword = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSCompany", DbType="VarChar(500)")]
		public string SMSCompany
		{
			get
			{
				return this._SMSCompany;
			}
			set
			{
				if ((this._SMSCompany != value))
				{
					this._SMSCompany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSCompanyname", DbType="VarChar(500)")]
		public string SMSCompanyname
		{
			get
			{
				return this._SMSCompanyname;
			}
			set
			{
				if ((this._SMSCompanyname != value))
				{
					this._SMSCompanyname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_apikey", DbType="VarChar(500)")]
		public string apikey
		{
			get
			{
				return this._apikey;
			}
			set
			{
				if ((this._apikey != value))
				{
					this._apikey = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.SMSTemplate. It has the same smstemplatecode, smstemplatename,
	/// smstemplatecontent and smsbeizhu column names as SMSBillType, but stores the last two as
	/// VarChar(MAX) instead of VarChar(500).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SMSTemplate")]
	public class SMSTemplate
	{
		
		private int _id;
		
		private string _smstemplatecode;
		
		private string _smstemplatename;
		
		private string _smstemplatecontent;
		
		private string _smsbeizhu;
		
		/// <summary>
		/// These are nullable ints, so a missing value is null rather than 0, and the setter's
		/// lifted != treats null and 0 as different values.
		/// </summary>
		private System.Nullable<int> _templatetype;
		
		private System.Nullable<int> _smsbilltype;
		
		public SMSTemplate()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smstemplatecode", DbType="VarChar(500)")]
		public string smstemplatecode
		{
			get
			{
				return this._smstemplatecode;
			}
			set
			{
				if ((this._smstemplatecode != value))
				{
					this._smstemplatecode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smstemplatename", DbType="VarChar(500)")]
		public string smstemplatename
		{
			get
			{
				return this._smstemplatename;
			}
			set
			{
				if ((this._smstemplatename != value))
				{
					this._smstemplatename = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) removes the 500-character limit that the same-named column has in
		/// SMSBillType. Copying a value from here into SMSBillType.smstemplatecontent can therefore
		/// exceed what that column accepts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smstemplatecontent", DbType="VarChar(MAX)")]
		public string smstemplatecontent
		{
			get
			{
				return this._smstemplatecontent;
			}
			set
			{
				if ((this._smstemplatecontent != value))
				{
					this._smstemplatecontent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smsbeizhu", DbType="VarChar(MAX)")]
		public string smsbeizhu
		{
			get
			{
				return this._smsbeizhu;
			}
			set
			{
				if ((this._smsbeizhu != value))
				{
					this._smsbeizhu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_templatetype", DbType="Int")]
		public System.Nullable<int> templatetype
		{
			get
			{
				return this._templatetype;
			}
			set
			{
				if ((this._templatetype != value))
				{
					this._templatetype = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smsbilltype", DbType="Int")]
		public System.Nullable<int> smsbilltype
		{
			get
			{
				return this._smsbilltype;
			}
			set
			{
				if ((this._smsbilltype != value))
				{
					this._smsbilltype = value;
				}
			}
		}
	}
    
	
	/// <summary>
	/// One row of dbo.sp_sysReportCondition. It has sp_Id and orderId columns in common with
	/// sp_sysReportCondition_Item, but no association is declared, so matching rows must be joined
	/// on these values in a query.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sp_sysReportCondition")]
	public class sp_sysReportCondition
	{
		
		private int _ID;
		
		/// <summary>
		/// Rows without a value come back null here, so the value must be handled before use as an
		/// int. For example, GetValueOrDefault turns null into 0.
		/// </summary>
		private System.Nullable<int> _sp_Id;
		
		private string _funName;
		
		private System.Nullable<int> _orderId;
		
		private System.Nullable<int> _sortId;
		
		public sp_sysReportCondition()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sp_Id", DbType="Int")]
		public System.Nullable<int> sp_Id
		{
			get
			{
				return this._sp_Id;
			}
			set
			{
				if ((this._sp_Id != value))
				{
					this._sp_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_funName", DbType="VarChar(256)")]
		public string funName
		{
			get
			{
				return this._funName;
			}
			set
			{
				if ((this._funName != value))
				{
					this._funName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderId", DbType="Int")]
		public System.Nullable<int> orderId
		{
			get
			{
				return this._orderId;
			}
			set
			{
				if ((this._orderId != value))
				{
					this._orderId = value;
				}
			}
		}
		
		/// <summary>
		/// orderId and sortId are separate nullable ints. Nothing in this class ties them together
		/// or orders rows, so any sorting comes from the query that reads them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sortId", DbType="Int")]
		public System.Nullable<int> sortId
		{
			get
			{
				return this._sortId;
			}
			set
			{
				if ((this._sortId != value))
				{
					this._sortId = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.sp_sysReportCondition_Item: an identity ID, nullable sp_Id and orderId, and a
	/// paramValue string.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sp_sysReportCondition_Item")]
	public class sp_sysReportCondition_Item
	{
		
		private int _ID;
		
		private System.Nullable<int> _sp_Id;
		
		private System.Nullable<int> _orderId;
		
		private string _paramValue;
		
		public sp_sysReportCondition_Item()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sp_Id", DbType="Int")]
		public System.Nullable<int> sp_Id
		{
			get
			{
				return this._sp_Id;
			}
			set
			{
				if ((this._sp_Id != value))
				{
					this._sp_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderId", DbType="Int")]
		public System.Nullable<int> orderId
		{
			get
			{
				return this._orderId;
			}
			set
			{
				if ((this._orderId != value))
				{
					this._orderId = value;
				}
			}
		}
		
		/// <summary>
		/// paramValue has the same VarChar(256) size as funName in sp_sysReportCondition. Like
		/// funName, it is nullable and its length is not checked until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_paramValue", DbType="VarChar(256)")]
		public string paramValue
		{
			get
			{
				return this._paramValue;
			}
			set
			{
				if ((this._paramValue != value))
				{
					this._paramValue = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
