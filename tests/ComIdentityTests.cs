/*
 * Reflects over every interface of the engine's and EnvDTE namespaces in the assembly that
 * declares VCProject and checks their COM attributes in one test.
 */
namespace Tests
{
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.VCProjectEngine;
    using Xunit;

    /// <summary>
    /// The COM identity that the host matches: DispIds of properties and their accessors, GUIDs
    /// and default members of the declared interfaces.
    /// </summary>
    public class ComIdentityTests
    {
        [Fact]
        public void InterfacesKeepTheirComIdentity()
        {
            var interfaces = typeof(VCProject).Assembly.GetTypes()
                .Where(t => t.IsInterface && (t.Namespace == typeof(VCProject).Namespace || t.Namespace == "EnvDTE"))
                .ToList();

            foreach (var property in interfaces.SelectMany(t => t.GetProperties()))
            {
                // A property with no DispId gives null, and then each accessor must lack one too.
                var id = property.GetCustomAttribute<DispIdAttribute>()?.Value;
                foreach (var accessor in property.GetAccessors())
                {
                    Assert.True(id == accessor.GetCustomAttribute<DispIdAttribute>()?.Value,
                        $"{property.DeclaringType.Name}.{accessor.Name} and its property differ in DispId");
                }
            }

            // GUIDs are upper-cased first, so two that differ only in letter case count as one and
            // fail the count.
            var guids = interfaces.Select(t => t.GetCustomAttribute<GuidAttribute>().Value.ToUpperInvariant());
            Assert.Equal(interfaces.Count, guids.Distinct().Count());

            var tools = interfaces.Where(t => t.Name.EndsWith("Tool")).ToList();
            // Exactly 16 interfaces end in Tool, one for each tool class, and each must name
            // toolName as its default member.
            Assert.Equal(16, tools.Count);
            Assert.All(tools, t => Assert.Equal("toolName", t.GetCustomAttribute<DefaultMemberAttribute>()?.MemberName));
            // Both collection interfaces must name Item as their default member.
            Assert.Equal("Item", typeof(IVCCollection).GetCustomAttribute<DefaultMemberAttribute>()?.MemberName);
            Assert.Equal("Item", typeof(EnvDTE.SolutionContexts).GetCustomAttribute<DefaultMemberAttribute>()?.MemberName);
        }
    }
}
