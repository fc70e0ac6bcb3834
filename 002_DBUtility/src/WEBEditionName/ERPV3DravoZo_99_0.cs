namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// Empty body; behaviour is whatever ERPV3DravoZo_98_5 inherits, ultimately from ERPV3DravoZo_98_3.
    /// </summary>
    class ERPV3DravoZo_99_0:ERPV3DravoZo_98_5
    {
    }
}
