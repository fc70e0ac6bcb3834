// The table scripts of the device edition (ClassLibraryMD.AboutCommonHandle): their text is not in the repository, so each
// InitialScript gives "".
namespace ClassLibraryMD.AboutCommonHandle
{
    public class TableScript
    {
        public static string InitialScript(WELRENIX.Initial_SQLTableInstallData InstallData) => "";
    }

    public class MD_DictionType : TableScript { }
    public class A_Depot : TableScript { }
    public class A_Depot_Part : TableScript { }
    public class A_CheckStore : TableScript { }
    public class D_CheckStore : TableScript { }
    public class Base_BarCodeBuilder : TableScript { }
    public class A_StoreTable : TableScript { }
    public class MasterTable : TableScript { }
    public class INTable : TableScript { }
    public class outtable : TableScript { }
    public class A_NiuTable : TableScript { }
    public class D_P1 : TableScript { }
    public class D_P2 : TableScript { }
    public class D_P5 : TableScript { }
    public class D_P8 : TableScript { }
    public class D_P11 : TableScript { }
    public class S_WATable : TableScript { }
    public class SC_WA_CustomerTable : TableScript { }
    public class SD_WA_CustomerTable : TableScript { }
    public class A_PackBoxTable : TableScript { }
    public class D_P15 : TableScript { }
    public class D_P18 : TableScript { }
    public class D_P21 : TableScript { }
    public class D_P24 : TableScript { }
    public class A_P24 : TableScript { }
    public class D_P29 : TableScript { }
    public class D_P32 : TableScript { }
    public class D_P35 : TableScript { }
    public class D_P40 : TableScript { }
    public class D_P44 : TableScript { }
    public class D_P48 : TableScript { }
    public class D_P52 : TableScript { }
    public class A_AS_BarCode : TableScript { }
    public class Sys_TerminalTableInstall : TableScript { }
    public class WH_MDBase : TableScript { }
    public class WH_MDType : TableScript { }
    public class WH_MD : TableScript { }
    public class WH_ExpertMsg : TableScript { }
    public class WH_Doctor : TableScript { }
    public class WH_Manu : TableScript { }
    public class WH_Manu_Source : TableScript { }
    public class WH_FP_TongSuZhiJunHao : TableScript { }
    public class WH_Diaphragm : TableScript { }
    public class WH_Diaphragm_Add : TableScript { }
    public class WH_JunHaoMingCheng : TableScript { }
    public class WH_BackUpGongSi : TableScript { }
    public class WH_ChanPinYangCe : TableScript { }
    public class WH_ChanPinYangCe_Param : TableScript { }
    public class WH_ZuJianShengChanChengBen : TableScript { }
    public class WH_ChanPinChengBenTongJi : TableScript { }
    public class WH_RDRecord : TableScript { }
    public class WH_RDRecord_Detail : TableScript { }
    public class WH_PlanPurchase : TableScript { }
    public class WH_PlanPurchase_Detail : TableScript { }
    public class WH_Inspection : TableScript { }
    public class WH_Inspection_Detail : TableScript { }
    public class WH_Goods_Detail : TableScript { }
    public class WH_FJ_Goods_Detail : TableScript { }
    public class WH_Comp_Detail : TableScript { }
    public class WH_Supplier : TableScript { }
    public class WH_CFSon : TableScript { }
    public class WH_Fun_Cost : TableScript { }
    public class WH_Fun_CostTemp : TableScript { }
    public class WH_ChanPinChengBen_Predetermine : TableScript { }
    public class WH_ChanPinChengBenPanDing : TableScript { }
    public class WH_ChanPinChengBenPanDing_BuJian : TableScript { }
    public class WH_WareSql : TableScript { }
    public class WH_Express_Comp : TableScript { }
    public class WH_Express : TableScript { }
    public class WH_JianRongXing : TableScript { }
    public class WH_Warehousing : TableScript { }
    public class WH_View : TableScript { }
    public class A_DJTypeID : TableScript { }
    public class A_djb : TableScript { }
    public class A_czy_wltsystem : TableScript { }
    public class A_LogTable : TableScript { }
    public class A_SuperLogTable : TableScript { }
    public class A_Updater : TableScript { }
    public class A_UpdaterXG : TableScript { }
    public class A_xsjlbTable : TableScript { }
    public class A_P51 : TableScript { }
    public class A_P51_Detail : TableScript { }
    public class DataBaseAccess : TableScript { }
}
