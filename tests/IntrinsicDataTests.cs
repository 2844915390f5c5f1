/*
 * Checks, by reading embedded resources, that the assembly holding the implementation's
 * ApplicationData embeds the ssdl, msl and csdl models. It also checks that the csdl's Person
 * entity agrees with the EdmScalarProperty attributes on the implementation's Person class.
 * Finally it checks that Web.config in the base directory declares one _IntrinsicData entry.
 */
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    // CreateObjectContext cannot run on Mono (its System.Data.Entity has no schema resources): what it loads is checked instead.
    public class IntrinsicDataTests
    {
        [Fact]
        public void MetadataIsEmbeddedUnderItsNamesAndMatchesTheImplementation()
        {
            var assembly = typeof(LightSwitchApplication.Implementation.ApplicationData).Assembly;
            Assert.NotNull(assembly.GetManifestResourceStream("ApplicationData.ssdl"));
            Assert.NotNull(assembly.GetManifestResourceStream("ApplicationData.msl"));
            // Single throws unless the csdl has exactly one EntityType named Person.
            var person = XDocument.Load(assembly.GetManifestResourceStream("ApplicationData.csdl")).Descendants().Single(e => e.Name.LocalName == "EntityType" && (string)e.Attribute("Name") == "Person");
            // Only a Nullable attribute of exactly "false" counts as not nullable, so a Property
            // with no Nullable attribute maps to true.
            var nullable = person.Elements().Where(e => e.Name.LocalName == "Property").ToDictionary(e => (string)e.Attribute("Name"), e => (string)e.Attribute("Nullable") != "false");

            // A scalar property missing from the csdl makes the dictionary lookup below throw
            // KeyNotFoundException, failing the test.
            foreach (var property in typeof(LightSwitchApplication.Implementation.Person).GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute))))
            {
                var edm = property.GetCustomAttribute<EdmScalarPropertyAttribute>();
                Assert.Equal(edm.IsNullable, nullable[property.Name]);
                // A property counts as a key in the csdl when any PropertyRef under Person names
                // it.
                Assert.Equal(edm.EntityKeyProperty, person.Descendants().Any(e => e.Name.LocalName == "PropertyRef" && (string)e.Attribute("Name") == property.Name));
            }
            // Exactly one add element named _IntrinsicData must exist anywhere in Web.config.
            Assert.Single(XDocument.Load(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Web.config")).Descendants("add"), e => (string)e.Attribute("name") == "_IntrinsicData");
        }
    }
}
