/*
 * Checks, by reflection over the assembly loaded as "Runtime", that its compiler-services types
 * carry attribute types defined in that same assembly, and that its XML documentation file holds a
 * namespace summary.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    public class CompilerServicesTests
    {
        static readonly Assembly Runtime = Assembly.Load("Runtime");

        /// <summary>
        /// Takes only attributes declared directly on the type, and Single fails the test unless
        /// exactly one attribute type has this simple name.
        /// </summary>
        static Attribute Find(Type type, string name)
        {
            var attribute = type.GetCustomAttributes(false).Cast<Attribute>().Single(a => a.GetType().Name == name);
            Assert.Same(Runtime, attribute.GetType().Assembly);
            Assert.Null(attribute.GetType().GetCustomAttribute<CompilerGeneratedAttribute>());
            return attribute;
        }

        [Fact]
        public void NullabilityUsesOwnContextAttribute()
        {
            var type = Runtime.GetType("System.Runtime.CompilerServices.NullableAttribute", true);
            var context = Find(type, "NullableContextAttribute");
            // Reads the public field Flag by reflection and expects the byte 1; if there is no
            // such field, GetField returns null and GetValue throws.
            Assert.Equal((byte)1, context.GetType().GetField("Flag").GetValue(context));
        }

        [Fact]
        public void SynthesizedTypesUseOwnEmbeddedAttribute()
        {
            Find(Runtime.GetType("System.Runtime.CompilerServices.RefSafetyRulesAttribute", true), "EmbeddedAttribute");
        }

        [Fact]
        public void DocumentationHoldsNamespaceSummary()
        {
            var type = Runtime.GetTypes().Single(t => t.Name == "NamespaceDoc");
            // Expects the documentation file beside the assembly, with the same name but an .xml
            // extension.
            var doc = XDocument.Load(Path.ChangeExtension(Runtime.Location, ".xml"));
            // Type entries are keyed "T:" plus the full type name.
            var member = doc.Descendants("member").Single(m => (string)m.Attribute("name") == "T:" + type.FullName);
            Assert.Contains("Runtime diagnostics", member.Element("summary").Value);
        }
    }
}
