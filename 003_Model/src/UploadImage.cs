namespace Model
{
    public class UploadImage
    {
    }
}
