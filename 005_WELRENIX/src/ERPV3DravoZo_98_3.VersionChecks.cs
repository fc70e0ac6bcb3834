using Support;

namespace WELRENIX
{
    /// <summary>
    /// The version checks of this edition are not in the repository: they report false (nothing found).
    /// </summary>
    internal partial class ERPV3DravoZo_98_3
    {
        public override bool SetVerSionBase()
        {
            return false;
        }

        public override bool IsExistDefETypeID()
        {
            return false;
        }

        public override bool Belrator_PriceType()
        {
            return false;
        }

        public override bool Initial_SQLTableInstallData()
        {
            return this.Initial_SQLTableInstallData("", SqlTableInstallDataHolder.InstallData);
        }

        private Initial_SQLTableInstallData SetInstallData()
        {
            return new Initial_SQLTableInstallData();
        }

        private string replace(string Script, string Append)
        {
            return CServerInstall.SetNewValue(Script, Append);
        }

        private void MemoryToFile(string Script)
        {
            CServerInstall.InitialObjectData(Script);
        }

        private string DenUbaStrVoid(string Script)
        {
            return CServerInstall.PrintExceptionMessage(Script);
        }

        private int ComputingTime(string Message)
        {
            return PubVar._Trim(Message).Length;
        }
    }
}
