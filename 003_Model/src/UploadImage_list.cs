namespace Model
{
    public class UploadImage_list
    {
    }
}
