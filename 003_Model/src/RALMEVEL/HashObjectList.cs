using System.Collections.Generic;
namespace RALMEVEL.HashObject
{
    /// <summary>
    /// A list of answers, sent to the phone as a JSON array.
    /// </summary>
    public class HashObjectList : List<HashObject>
    {
        public static HashObjectList CreateNew()
        {
            return new HashObjectList();
        }

        public void setValue(HashObject value)
        {
            Add(value);
        }
    }
}
