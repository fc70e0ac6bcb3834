/*
 * Installs the Bluetooth printing stored procedures: each setup step reads a procedure's script
 * through FileOperation.ReadProc from the assembly given by ToolMD.GetDBAssembly(true), passes it
 * to DbHelperSQL.CreateProcedure, and runs the resulting SQL. Initial_Bluetooth runs these steps
 * in a fixed sequence, and one step drops a procedure instead. The DataBaseScript field is shared
 * by all steps. IsNeedAdd is a separate check on an edition name.
 */
using System.Data.SqlClient;

using System.Text;

using DBUtility;



namespace WELRENIX
{
    //O_CarSalePrint
    public class Belrator_BluetoothPrintFieldStyle
    {
        /// <summary>
        /// Holds the script most recently read; each setup method overwrites it before using it, so
        /// no value carries from one call to the next.
        /// </summary>
        string DataBaseScript = "";
        public Belrator_BluetoothPrintFieldStyle()
        {

        }

        /// <summary>
        /// Builds the O_CarSalePrint procedure from its stored script under that same name.
        /// </summary>
        public void Initial_BluetoothPrintFieldStyle()
        {
            StringBuilder objSQL = new StringBuilder();
            objSQL.Append("O_CarSalePrint");
            int count = DbHelperSQL.ProcedureExist(objSQL.ToString());

            DataBaseScript = FileOperation.ReadProc("O_CarSalePrint", ToolMD.GetDBAssembly(true));
            DbHelperSQL.ExecuteSql(DbHelperSQL.CreateProcedure(DataBaseScript, objSQL.ToString()));
        }


        /// <summary>
        /// Returns 0 when editionName exactly equals one of the six listed names and 1 otherwise;
        /// the comparison is case-sensitive, so "RalmevelNy" gives 0 but "ralmevelny" gives 1.
        /// </summary>
        public int IsNeedAdd(string editionName)
        {
            int Need = 1;
            if (editionName == "Ralmevel" || editionName == "RalmevelC" || editionName == "RalmevelBase" || editionName == "RalmevelNydz" || editionName == "RalmevelNy" || editionName == "RalmevelSondhz")
                return Need = 0;
            return Need;
        }

        //新版票据样式
        public void Initial_BluetoothPrintPaper()
        {
            StringBuilder objSQL = new StringBuilder();
            objSQL.Append("O_CarSalePrintPaper");

            int count = DbHelperSQL.ProcedureExist(objSQL.ToString());

            DataBaseScript = FileOperation.ReadProc("O_CarSalePrintPaper", ToolMD.GetDBAssembly(true));
            DbHelperSQL.ExecuteSql(DbHelperSQL.CreateProcedure(DataBaseScript, objSQL.ToString()));
        }

        /// <summary>
        /// Creates two procedures in turn, the field style one and then its View counterpart,
        /// reusing one builder for both names.
        /// </summary>
        public void Initial_BluetoothPrintStyle()
        {
            StringBuilder objSQL = new StringBuilder();
            objSQL.Append("RALMEVEL_CarBluetoothPrintSaleFieldStyle");
            int count = DbHelperSQL.ProcedureExist(objSQL.ToString());
            DataBaseScript = FileOperation.ReadProc(objSQL.ToString(), ToolMD.GetDBAssembly(true));
            DbHelperSQL.ExecuteSql(DbHelperSQL.CreateProcedure(DataBaseScript, objSQL.ToString()));

            // Clearing the builder keeps the second name from being appended to the first.
            objSQL.Length = 0;
            objSQL.Append("RALMEVEL_CarBluetoothPrintSaleFieldStyleView");

            count = DbHelperSQL.ProcedureExist(objSQL.ToString());
            DataBaseScript = FileOperation.ReadProc(objSQL.ToString(), ToolMD.GetDBAssembly(true));
            DbHelperSQL.ExecuteSql(DbHelperSQL.CreateProcedure(DataBaseScript, objSQL.ToString()));
        }
        public void Initial_BluetoothPrintBillTypeDifference()
        {
            StringBuilder objSQL = new StringBuilder();
            objSQL.Append("RALMEVEL_BluetoothPrintBillTypeDifference");
            int count = DbHelperSQL.ProcedureExist(objSQL.ToString());
            DataBaseScript = FileOperation.ReadProc("RALMEVEL_BluetoothPrintBillTypeDifference", ToolMD.GetDBAssembly(true));
            DbHelperSQL.ExecuteSql(DbHelperSQL.CreateProcedure(DataBaseScript, objSQL.ToString()));
        }

        /// <summary>
        /// Removes RALMEVEL_BluetoothPrintTeam rather than creating it, so no script is read here.
        /// </summary>
        public void Initial_Belrator_BluetoothPrintTeam()
        {
            StringBuilder objSQL = new StringBuilder();
            objSQL.Append("RALMEVEL_BluetoothPrintTeam");

            int count = DbHelperSQL.ProcedureExist(objSQL.ToString());
            DbHelperSQL.DropProcedure(objSQL.ToString());
        }

        /// <summary>
        /// Four steps create procedures and the last drops one.
        /// </summary>
        public void Initial_Bluetooth(string editionName)
        {


            Initial_BluetoothPrintFieldStyle();


            Initial_BluetoothPrintPaper();


            Initial_BluetoothPrintStyle();


            Initial_BluetoothPrintBillTypeDifference();



            Initial_Belrator_BluetoothPrintTeam();




        }

    }



}
