/*
 * Overrides two inherited insert methods so that each call first gives its field a new database
 * object from the default session, set to read-uncommitted, and then passes the work to the base
 * method.
 */
using DBUtility.PhoneInterface;
using Model;
using Model.JsonClass;
using System.Collections.Generic;

namespace DBUtility.PhoneInterface
{
    class BtypePtypeInserter : ApprovalDataProvider
    {
        public BtypePtypeInserter()
        {

        }

        public override List<object> AddBtype(AddNewBtypeRootObject model, string UpdateReason, string Distance, string DataType)
        {
            // A new object is created on every call rather than reused.
            insertBtype = DbSession.Default.CreateDatabase();
            insertBtype.InitVersion(Isolate.ReadUnCommitted);
            return base.AddBtype(model, UpdateReason, Distance, DataType);
        }

        public override List<object> InsertPtype(PTypeRootObject UPback)
        {
            insertPtype = DbSession.Default.CreateDatabase();
            insertPtype.InitVersion(Isolate.ReadUnCommitted);
            return base.InsertPtype(UPback);
        }
    }
}
