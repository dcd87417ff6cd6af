using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Looks up the texts of an assembly by code (ML code). Each assembly keeps its English texts in
    /// one strings resource, the manifest resource <c>&lt;AssemblyName&gt;.Strings.resources</c>
    /// (what a <c>Strings.resx</c> at the root of a project whose root namespace is its assembly name
    /// compiles to), read with a <see cref="ResourceManager"/>. A code the assembly does not hold, or
    /// any code of an assembly without that resource, gives the default.
    /// </summary>
    public static class Localization
    {
        private const string StringsName = "Strings";

        // One manager per assembly; null for an assembly without a strings resource.
        private static readonly ConcurrentDictionary<Assembly, ResourceManager> Managers =
            new ConcurrentDictionary<Assembly, ResourceManager>();

        /// <summary>The text of <paramref name="code"/> in the calling assembly, or an empty string.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code)
        {
            return Find(Assembly.GetCallingAssembly(), code) ?? string.Empty;
        }

        /// <summary>
        /// The text of <paramref name="code"/> in <paramref name="assembly"/>, or <paramref name="defaultValue"/>.
        /// <paramref name="value"/>, <paramref name="flag1"/> and <paramref name="flag2"/> are taken for
        /// the callers' form only (they pass null and false) and change nothing.
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue, string value, bool flag1, bool flag2)
        {
            return Find(assembly, code) ?? defaultValue;
        }

        /// <summary>
        /// The text of <paramref name="code"/> in <paramref name="assembly"/> (an empty string when
        /// missing) with <paramref name="arguments"/> put in through <c>string.Format</c>.
        /// <paramref name="value1"/>, <paramref name="value2"/>, <paramref name="flag1"/> and
        /// <paramref name="flag2"/> are taken for the callers' form only (they pass null and false)
        /// and change nothing.
        /// </summary>
        public static string GetString(Assembly assembly, string code, object[] arguments, string value1, string value2, bool flag1, bool flag2)
        {
            return string.Format(CultureInfo.CurrentCulture, Find(assembly, code) ?? string.Empty, arguments);
        }

        /// <summary>
        /// Sets the text of <paramref name="container"/> and of every control under it, at any depth,
        /// whose text is a code held by the assembly of the container's type; other texts stay.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetText(container.GetType().Assembly, container);
        }

        private static void SetText(Assembly assembly, Control control)
        {
            string text = Find(assembly, control.Text);
            if (text != null)
            {
                control.Text = text;
            }

            foreach (Control child in control.Controls)
            {
                SetText(assembly, child);
            }
        }

        /// <summary>The text of <paramref name="code"/> in <paramref name="assembly"/>, or null.</summary>
        private static string Find(Assembly assembly, string code)
        {
            ResourceManager manager = Managers.GetOrAdd(assembly, CreateManager);
            return manager?.GetString(code, CultureInfo.InvariantCulture);
        }

        private static ResourceManager CreateManager(Assembly assembly)
        {
            string baseName = assembly.GetName().Name + "." + StringsName;
            return assembly.GetManifestResourceInfo(baseName + ".resources") == null
                ? null
                : new ResourceManager(baseName, assembly);
        }
    }
}
