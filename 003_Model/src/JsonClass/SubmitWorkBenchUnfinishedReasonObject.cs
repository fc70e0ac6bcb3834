namespace Model.JsonClass
{
    public class SubmitWorkBenchUnfinishedReasonObject
    {
        public string DbName { get; set; }
        public string EditionName { get; set; }
    }
}
