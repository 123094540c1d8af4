// Stand-in of small application foundation classes: the class factory's global object cache, interop permissions,
// and sending a file to the user.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class ClassFactory : XppObjectBase
    {
        public static readonly ClassFactory Instance = new ClassFactory();
        private readonly SysGlobalObjectCache cache = new SysGlobalObjectCache();
        public SysGlobalObjectCache globalObjectCache() => this.cache;
    }

    /// <summary>The server-wide cache of containers by scope and key.</summary>
    public class SysGlobalObjectCache : XppObjectBase
    {
        private readonly Dictionary<string, object[]> values = new Dictionary<string, object[]>();
        private static string Key(string scope, object[] key) => scope + "|" + SysOperationHelper.base64Encode(key ?? new object[0]);
        public object[] find(string scope, object[] key) => this.values.TryGetValue(Key(scope, key), out object[] v) ? v : new object[0];
        public void insert(string scope, object[] key, object[] value) => this.values[Key(scope, key)] = value;
        public void remove(string scope, object[] key) => this.values.Remove(Key(scope, key));
        public void clear(string scope = null) => this.values.Clear();
    }

    public class InteropPermission : XppObjectBase
    {
        public InteropPermission(InteropKind kind) { }
        public void assert() { }
    }

    public static class File
    {
        /// <summary>The folder files sent to the user land in (the console's working folder).</summary>
        public static string Folder = Directory.GetCurrentDirectory();

        /// <summary>Told of each file sent to the user (the console says where it is).</summary>
        public static Action<string> Sent = path => { };

        public static void SendStringAsFileToUser(string content, string fileName)
        {
            string path = Path.Combine(Folder, fileName);
            System.IO.File.WriteAllText(path, content ?? "");
            Sent(path);
        }
    }
}
