using System.Collections.Generic;
using DBUtility;
using Model;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class Belrator_BillSubmitOfInventoryControlBLL:BaseInterfaceBLL
    {
        /// <summary>
        /// One DAL instance is shared by every call made on this BLL object.
        /// </summary>
        Belrator_BillSubmitOfInventoryControlDAL DAL=new Belrator_BillSubmitOfInventoryControlDAL ();

        /// <summary>
        /// 添加现存量
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="Model"></param>
        /// <returns></returns>
        public bool Insert_BillSubmitOfInventoryControl(string DbName,List<Belrator_BillSubmitOfInventoryControl> Model)
        {
            return DAL.Insert_BillSubmitOfInventoryControl(DbName, Model);
        }

        /// <summary>
        /// 出入库判断有无库存
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BillType"></param>
        /// <returns></returns>
        public string GetCheckStock(string DbName,string BillType)
        {
            return DAL.GetCheckStock(DbName, BillType);
        }

        /// <summary>
        /// 不出入库判断有无库存
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public string GetSaleOrderStates(string DbName)
        {
          return  DAL.GetSaleOrderStates(DbName);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="Models"></param>
        /// <returns></returns>
        public bool UpDateInventoryControl(string DbName,List<Belrator_BillSubmitOfInventoryControl> Models)
        {
          return  DAL.UpDateInventoryControl(DbName,Models);
        }

        /// <summary>
        /// 更新库存
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="KTypeID"></param>
        /// <param name="CargoID"></param>
        /// <param name="PTypeID"></param>
        /// <param name="GoodsOrder"></param>
        /// <param name="StockQty"></param>
        /// <returns></returns>
        public bool UpDateStockQty(string DbName, string KTypeID, string CargoID, string PTypeID, string GoodsOrder, string StockQty)
        {
            return DAL.UpDateStockQty(DbName, KTypeID, CargoID, PTypeID, GoodsOrder, StockQty);
        }
        /// <summary>
        /// 获取库存是否允许负库存开关
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public bool GetControlinventory(string DbName,string InventoryControl)
        {
            return DAL.GetControlinventory(DbName, InventoryControl);
        }

        /// <summary>
        /// 删除计算现存量任务标记
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public bool DeleteTableIsBillTag(string DbName)
        {
            return DAL.DeleteTableIsBillTag(DbName);
        }

        /// <summary>
        /// 库存不足的商品查询
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="JsonStr"></param>
        /// <returns></returns>
        public DataTable QueryGoodsStockInadequacy(string DbName, string EditionName)
        {
            // The edition name is used both to pick the phone interface and as a query argument.
            BasePhoneInterface BasePhone = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return BasePhone.QueryGoodsStockInadequacy(DbName, EditionName);
        }

        /// <summary>
        /// 开单：提交开单商品校验库存控制，返回库存不足的商品
        /// </summary>
        public HashObject BillSubmitOfInventoryControl(BillSubmitOfInventoryControlObject Model)
        {
            return new HashObject(PubConstant.Interface_success_back, "", "", QueryGoodsStockInadequacy(Model.DbName, Model.EditionName));
        }

    }
}
