namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// Adds no members; every setting and behaviour comes from ERPV3DravoZo_98_5.
    /// </summary>
    class WebEditionProfile : ERPV3DravoZo_98_5
    {
        public WebEditionProfile()
        {
        }
      
    }
}
