/*
 * Each test reads or changes a Release|Win32 project with a compiler, a linker, one rule and the
 * file main.cpp, and asserts what the engine's interfaces return. xUnit builds a new instance for
 * each test, so the constructor rebuilds the project and a test that changes settings leaves the
 * others untouched.
 */
namespace Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.VisualStudio.VCProjectEngine;
    using VCInterop.Stubs;
    using Xunit;

    /// <summary>
    /// One test a job, through the interfaces of src/ on the objects that the stand-in of the
    /// host hands a caller.
    /// </summary>
    public class JobTests
    {
        private readonly VCProject project;
        private readonly VCFile file;

        public JobTests()
        {
            // OutDir refers to $(Configuration), so under Release it expands to C:\out\Release\.
            var macros = new Dictionary<string, string> { ["OutDir"] = @"C:\out\$(Configuration)\", ["TargetName"] = "app" };
            var rules = new[] { new Rule("ConfigurationGeneral", new Dictionary<string, string> { ["TargetPath"] = "$(OutDir)$(TargetName).exe" }) };
            var compiler = new CLCompilerTool();
            var release = new Configuration("Release", "Win32", macros, new Tool[] { compiler, new LinkerTool() }, rules);
            project = new Project(release);
            // The file's only settings are keyed Release|Win32 and start with the same compiler
            // object as the configuration.
            file = new File(@"C:\src\main.cpp", new FileConfiguration(release, compiler));
        }

        [Fact]
        public void ListsToolsOfTheActiveConfigurationAndTellsTheirKind()
        {
            var tools = (IVCCollection)project.ActiveConfiguration.Tools;

            // Order follows the Tool array given to the configuration, and each kind is told by
            // interface, not by class.
            Assert.Equal(new[] { "VCCLCompilerTool", "VCLinkerTool" }, tools.Cast<object>().Select(tool => tool switch
            {
                VCCLCompilerTool compiler => compiler.toolName,
                VCLinkerTool linker => linker.toolName,
                _ => "other",
            }));
            Assert.False(tools.Item(1) is VCLinkerTool);
            Assert.Equal("VCLinkerTool", ((VCLinkerTool)tools.Item(2)).toolName);
            // Number 1 and the name VCCLCompilerTool must yield the very same object.
            Assert.Same(tools.Item(1), tools.Item("VCCLCompilerTool"));
        }

        [Fact]
        public void ExpandsMacros()
        {
            // OutDir and TargetName give C:\out\Release\app, PlatformName gives Win32 and the
            // undefined macro gives an empty string, leaving two bars.
            Assert.Equal(@"C:\out\Release\app|Win32|", project.ActiveConfiguration.Evaluate("$(OutDir)$(TargetName)|$(PlatformName)|$(Undefined)"));
        }

        [Fact]
        public void SetsAndReadsTheBuildLogPath()
        {
            var configuration = project.ActiveConfiguration;

            configuration.BuildLogFile = @"$(IntDir)build.log";

            // The getter returns the stored text, not an expansion of $(IntDir).
            Assert.Equal(@"$(IntDir)build.log", configuration.BuildLogFile);
        }

        [Fact]
        public void ReadsAnEvaluatedRuleProperty()
        {
            var general = (IVCRulePropertyStorage)project.ActiveConfiguration.Rules.Item("ConfigurationGeneral");

            Assert.Equal(@"C:\out\Release\app.exe", general.GetEvaluatedPropertyValue("TargetPath"));
            // A property the rule lacks comes back empty rather than throwing.
            Assert.Equal("", general.GetEvaluatedPropertyValue("Undefined"));
        }

        [Fact]
        public void ReadsAndChangesAFilesSettings()
        {
            var settings = (VCFileConfiguration)((IVCCollection)file.FileConfigurations).Item("Release|Win32");
            // Lookup by key and by 1-based number must agree on one object.
            Assert.Same(settings, ((IVCCollection)file.FileConfigurations).Item(1));
            Assert.True(settings.Tool is VCCLCompilerTool);
            Assert.False(settings.ExcludedFromBuild);

            settings.Tool = new CustomBuildTool();
            settings.ExcludedFromBuild = true;

            Assert.True(settings.Tool is VCCustomBuildTool);
            Assert.True(settings.ExcludedFromBuild);
            // InputPath is the whole path, InputFileName drops the folder, InputName drops the
            // extension too, and OutDir passes to the configuration.
            Assert.Equal(@"C:\src\main.cpp main.cpp C:\out\Release\main.obj", settings.Evaluate("$(InputPath) $(InputFileName) $(OutDir)$(InputName).obj"));
        }

        [Fact]
        public void SetsASolutionContextsConfiguration()
        {
            EnvDTE.SolutionContexts contexts = new Contexts(new Context("app", "Debug", "x64"), new Context("lib", "Debug", "Win32"));
            var byName = contexts.Item("lib");
            var byNumber = contexts.Item(2);

            // byName and byNumber are the same context, so the change shows through both and in
            // enumeration order.
            byName.ConfigurationName = "Release";

            Assert.Equal("Release", byNumber.ConfigurationName);
            Assert.Equal("Win32", byNumber.PlatformName);
            Assert.Equal(new[] { "Debug", "Release" }, contexts.Cast<EnvDTE.SolutionContext>().Select(context => context.ConfigurationName));
        }
    }
}
