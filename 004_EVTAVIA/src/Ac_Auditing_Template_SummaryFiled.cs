/*
 * Maps rows of dbo.Ac_Auditing_Template_SummaryFiled to objects through LINQ to SQL attributes:
 * one database-generated integer plus three short text columns. Each property just guards its
 * field and assigns only when the new value differs, and nothing in the class links one column to
 * another.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [Table(Name="dbo.Ac_Auditing_Template_SummaryFiled")]
	public class Ac_Auditing_Template_SummaryFiled
	{
		public Ac_Auditing_Template_SummaryFiled()
		{
		}

        private int _FiledID;

        /// <summary>
        /// IsDbGenerated with AutoSync.Always makes LINQ to SQL read the IDENTITY value back into
        /// _FiledID after it submits this row. A number set here beforehand is not what the
        /// database stores, and a new object reads 0 until then.
        /// </summary>
        [Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_FiledID", DbType = "Int NOT NULL IDENTITY")]
        public int FiledID
        {
            get
            {
                return this._FiledID;
            }
            set
            {
                if ((this._FiledID != value))
                {
                    this._FiledID = value;
                }
            }
        }

        private string _Filed;

        /// <summary>
        /// The setter does not check the VarChar(50) length, so the string is passed on as given.
        /// </summary>
        [Column(Storage = "_Filed", DbType = "VarChar(50)")]
        public string Filed
        {
            get
            {
                return this._Filed;
            }
            set
            {
                if ((this._Filed != value))
                {
                    this._Filed = value;
                }
            }
        }

        private string _TableName;

        [Column(Storage = "_TableName", DbType = "VarChar(200)")]
        public string TableName
        {
            get
            {
                return this._TableName;
            }
            set
            {
                if ((this._TableName != value))
                {
                    this._TableName = value;
                }
            }
        }

        private string _Comment;

        [Column(Storage = "_Comment", DbType = "VarChar(200)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this._Comment = value;
                }
            }
        }
	}
}
