// Stand-in of the kernel's label resolution: reads the label files (<LabelFileId>.en-US.label.txt, lines "Id=Text")
// that the model assemblies and this runtime carry as resources; an unknown id comes back as itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class LabelHelper
    {
        private static Dictionary<string, string> labels;
        private static int assemblies;

        public static string GetLabel(string file, string id)
        {
            if (id == null) return "";
            string key = id.TrimStart('@');
            int colon = key.IndexOf(':');
            if (colon >= 0)
            {
                file = key.Substring(0, colon);
                key = key.Substring(colon + 1);
            }
            Load();
            return labels.TryGetValue(file + ":" + key, out string text) ? text : id;
        }

        /// <summary>The text of a label reference "@File:Id" (or of any other text, unchanged).</summary>
        public static string Resolve(string text) => text != null && text.StartsWith("@") ? GetLabel("", text) : text;

        private static void Load()
        {
            var loaded = Metadata.ModelAssemblies().ToList();
            if (labels != null && loaded.Count == assemblies) return;
            var found = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Assembly a in loaded)
            {
                foreach (string resource in a.GetManifestResourceNames().Where(r => r.EndsWith(".label.txt", StringComparison.OrdinalIgnoreCase)))
                {
                    string name = resource.Substring(0, resource.Length - ".label.txt".Length);
                    name = name.Substring(0, name.LastIndexOf('.'));
                    string file = name.Substring(name.LastIndexOf('.') + 1);
                    using var reader = new StreamReader(a.GetManifestResourceStream(resource));
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int eq = line.IndexOf('=');
                        if (line.StartsWith(" ;") || eq <= 0) continue;
                        found[file + ":" + line.Substring(0, eq).Trim()] = line.Substring(eq + 1);
                    }
                }
            }
            labels = found;
            assemblies = loaded.Count;
        }
    }
}
