/*
 * Hooks two ResolveEventHandler callbacks when the type initializes and keeps one assembly for the
 * second to answer with. OnAssemblyResolve builds an assembly from stream bytes when the requested
 * name contains the running assembly's short name plus "&&". OnResourceResolve returns
 * embeddedAssembly when one of its resource names matches the request. Calling the empty
 * Initialize forces the static constructor to run.
 */
namespace Singletons {
    internal class AssemblyInfoAttribute : System.Attribute {
        public AssemblyInfoAttribute(string str) {
        }
    }
    internal class AssemblyLoader {
        private static readonly System.Reflection.Assembly embeddedAssembly;
        /// <summary>
        /// Both handlers are registered before embeddedAssembly is set, so a resource request made
        /// during Marker015A.Invoke sees null and gets null.
        /// </summary>
        static AssemblyLoader() {
            SingletonHolder0713.Execute(InstanceHolder123.Invoke(), new System.ResolveEventHandler(OnResourceResolve));
            Holder130.Execute(InstanceHolder123.Invoke(), new System.ResolveEventHandler(OnAssemblyResolve));
            System.Reflection.Assembly assembly = AssemblyAccess.Invoke();
            string shortName = GetShortName(assembly);
            embeddedAssembly = Marker015A.Invoke(shortName);
        }
        public AssemblyLoader() {
        }
        internal static void Initialize() {
        }
        private static System.Reflection.Assembly OnAssemblyResolve(object sender, System.ResolveEventArgs args) {
            System.Reflection.Assembly assembly = AssemblyAccess.Invoke();
            string shortName = GetShortName(assembly);
            if (args.Name.Contains(shortName)) {
                System.IO.Stream stream = Holder025.Execute(assembly, shortName);
                byte[] rawAssembly = AssemblyStreamHelper.ReadWithFallback(97L, stream);
                return AcaciaDefault.Invoke(rawAssembly);
            }
            return null;
        }
        /// <summary>
        /// Cuts the name at the first comma and appends two ampersands, e.g. "Foo, Culture=neutral"
        /// becomes "Foo&amp;&amp;".
        /// </summary>
        private static string GetShortName(System.Reflection.Assembly assembly) {
            string name = SingletonHolder135.Execute(assembly);
            int commaIndex = name.IndexOf(',');
            if (commaIndex >= 0) name = name.Substring(0, commaIndex);
            return string.Concat(name, '&', '&');
        }
        private static System.Reflection.Assembly OnResourceResolve(object sender, System.ResolveEventArgs args) {
            // Returns on the first matching name. With no match, or with no embedded assembly, the
            // result is null.
            if ((object)embeddedAssembly != null) {
                string resourceName;
                string[] resourceNames = Sentinel46.Execute(embeddedAssembly);
                int index = 0;
                while (index < resourceNames.Length) {
                    resourceName = resourceNames[index];
                    if (SingletonHolder142.Invoke(resourceName, args.Name)) return embeddedAssembly;
                    index++;
                }
                return null;
            }
            return embeddedAssembly;
        }
    }
}
