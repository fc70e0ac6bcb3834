namespace WELRENIX
{
    /// <summary>
    /// Adds nothing of its own; every member comes from ERPV3DravoZo_98_3.
    /// </summary>
    class ERPV3DravoZo_98_5 : ERPV3DravoZo_98_3
    {
        public ERPV3DravoZo_98_5() { }
    }
}
