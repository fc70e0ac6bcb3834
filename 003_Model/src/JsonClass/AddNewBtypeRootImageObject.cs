namespace Model.JsonClass
{
    /// <summary>
    /// One image of a new or changed customer: its content as the phone sends it.
    /// </summary>
    public class AddNewBtypeRootImageObject
    {
        public string imageContent { get; set; }
    }
}
