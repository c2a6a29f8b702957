/*
 * Builds a Debug|x64 project with three tools, one rule and two files, then drives it through the
 * engine's interfaces alone and prints what each call returns. Macro values stay unexpanded until
 * read, so OutDir only becomes a path when evaluated. One compiler object is shared by the
 * configuration's tool list and both files' settings, and replacing a file's tool swaps only that
 * file's reference. Solution contexts are printed before and after one is changed, so the second
 * listing shows the change.
 */
namespace Example
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.VCProjectEngine;
    using VCInterop.Stubs;

    /// <summary>
    /// Does the host's part with the stand-in in stubs/, then the caller's part through the
    /// interfaces of src/ only.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The host's part: what Visual Studio would hand the caller.
            var macros = new Dictionary<string, string>
            {
                ["SolutionDir"] = @"C:\Demo\",
                ["OutDir"] = @"$(SolutionDir)bin\$(Platform)\$(Configuration)\",
                ["TargetName"] = "Demo",
            };
            // The Configuration constructor links each rule back to itself, which
            // GetEvaluatedPropertyValue needs to expand TargetPath.
            var rules = new[] { new Rule("ConfigurationGeneral", new Dictionary<string, string> { ["TargetPath"] = "$(OutDir)$(TargetName).exe" }) };
            var compiler = new CLCompilerTool();
            var debug = new Configuration("Debug", "x64", macros, new Tool[] { compiler, new LinkerTool(), new PostBuildEventTool() }, rules);
            VCProject project = new Project(debug);
            VCFile[] files =
            {
                new File(@"C:\Demo\main.cpp", new FileConfiguration(debug, compiler)),
                new File(@"C:\Demo\legacy.cpp", new FileConfiguration(debug, compiler) { ExcludedFromBuild = true }),
            };
            object customBuildTool = new CustomBuildTool();
            EnvDTE.SolutionContexts contexts = new Contexts(new Context("Demo", "Debug", "x64"), new Context("DemoTests", "Debug", "x64"));

            // The caller's part.
            VCConfiguration configuration = project.ActiveConfiguration;
            // Tools is typed object, so it is cast to IVCCollection to enumerate; the order is the
            // constructor's: compiler, linker, post-build event.
            foreach (object tool in (IVCCollection)configuration.Tools)
            {
                Console.WriteLine($"tool: {Kind(tool)}");
            }
            // Prints C:\Demo\bin\x64\Debug\Demo: OutDir expands SolutionDir, Platform and
            // Configuration in turn, then TargetName adds Demo.
            Console.WriteLine($"$(OutDir)$(TargetName) evaluates to {configuration.Evaluate("$(OutDir)$(TargetName)")}");
            // The setter stores the text as given, so the next line prints $(IntDir)build.log
            // unexpanded.
            configuration.BuildLogFile = @"$(IntDir)build.log";
            Console.WriteLine($"build log path: {configuration.BuildLogFile}");
            var general = (IVCRulePropertyStorage)configuration.Rules.Item("ConfigurationGeneral");
            Console.WriteLine($"TargetPath: {general.GetEvaluatedPropertyValue("TargetPath")}");
            foreach (VCFile file in files)
            {
                // Keys are Configuration|Platform, and a key with no match throws
                // ArgumentException; for main.cpp the object file evaluates to
                // C:\Demo\bin\x64\Debug\main.obj.
                var settings = (VCFileConfiguration)((IVCCollection)file.FileConfigurations).Item("Debug|x64");
                Console.WriteLine($"{settings.Evaluate("$(InputFileName)")}: excluded {settings.ExcludedFromBuild}, tool {Kind(settings.Tool)}, object file {settings.Evaluate("$(OutDir)$(InputName).obj")}");
            }
            // Item(1) is 1-based and returns the same settings object as the key Debug|x64.
            var mainSettings = (VCFileConfiguration)((IVCCollection)files[0].FileConfigurations).Item(1);
            mainSettings.Tool = customBuildTool;
            Console.WriteLine($"main.cpp now built by: {Kind(mainSettings.Tool)}");
            PrintContexts(contexts);
            // Finds the context by project name and changes it in place, so the next listing shows
            // Release|x64 first.
            contexts.Item("Demo").ConfigurationName = "Release";
            Console.WriteLine($"Demo's configuration set to {contexts.Item("Demo").ConfigurationName}");
            PrintContexts(contexts);
        }

        private static void PrintContexts(EnvDTE.SolutionContexts contexts)
        {
            var number = 0;
            foreach (EnvDTE.SolutionContext context in contexts)
            {
                Console.WriteLine($"solution context {++number}: {context.ConfigurationName}|{context.PlatformName}");
            }
        }

        private static string Kind(object tool)
        {
            // A tool implementing none of the four interfaces below, such as a MIDL tool, gives
            // other.
            switch (tool)
            {
                case VCCLCompilerTool compilerTool:
                    return $"compiler ({compilerTool.toolName})";
                case VCLinkerTool linkerTool:
                    return $"linker ({linkerTool.toolName})";
                case VCPostBuildEventTool postBuildTool:
                    return $"post-build event ({postBuildTool.toolName})";
                case VCCustomBuildTool customTool:
                    return $"custom build ({customTool.toolName})";
                default:
                    return "other";
            }
        }
    }
}
