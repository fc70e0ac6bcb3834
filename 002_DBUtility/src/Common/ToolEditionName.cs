using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    internal static partial class ToolEditionName
    {
        public static partial class DataEnum
        {
            public static partial class CMBV_17_0
            {
                public static readonly int G_CRMOtherIncomeexpense = 0;
                public static readonly int G_Deleted = 0;
                public static readonly int G_FinishedFlag = 0;
                public static readonly int G_NotDeletedFlag = 0;
                public static readonly int G_NullQty = 0;
                public static readonly int G_PurchaseInvoice = 0;
                public static readonly int G_PurchaseInvoiceDebitbill = 0;
                public static readonly int G_ReturnPurchaseInvoice = 0;
                public static readonly int G_ReturnStockIn = 0;
                public static readonly int G_SupplierInBillToAREPM = 0;
                public static readonly int G_enableSuppClose = 0;
                public static readonly int G_purchStockIn = 0;
                public static readonly int G_purchaseorder = 0;
                public static readonly int G_purchaseorderValidDay = 0;
                public static readonly int G_reconciliationBillBeginning = 0;
                public static readonly int G_suppClose = 0;
            }
        }
    }
}
