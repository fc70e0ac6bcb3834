using System.Collections.Generic;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class SelectController
    {
        /// <summary>
        /// A tree node: a leaf that may be disabled.
        /// </summary>
        private static object GetData(string value, string label, bool disabled)
        {
            return new { value = value, label = label, disabled = disabled };
        }

        /// <summary>
        /// A tree node with its children.
        /// </summary>
        private static object GetData(string value, string label, List<object> children)
        {
            return new { value = value, label = label, children = children };
        }

        /// <summary>
        /// A cascader node: a leaf that may be disabled.
        /// </summary>
        private static object GetDto(string value, string label, bool disabled)
        {
            return new { value = value, label = label, disabled = disabled, leaf = true };
        }

        /// <summary>
        /// A cascader node whose children the page loads when it is opened (id: the node to load).
        /// </summary>
        private static object GetDto(string value, string label, List<object> children, string id, bool disabled)
        {
            return new { value = value, label = label, children = children, id = id, disabled = disabled, leaf = false };
        }

        /// <summary>
        /// The data as JSON text (UTF-8 on the wire, as every answer).
        /// </summary>
        private static string UTF8Coding(object data)
        {
            return JsonConvert.SerializeObject(data);
        }
    }
}
