namespace Model.JsonClass
{
    public class GetUserLocationMapArea
    {
        public string EditionName { get; set; }
    }
}
