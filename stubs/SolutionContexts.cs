// Stand-in for Visual Studio's automation model (EnvDTE): the per-project contexts of a solution
// build. It is not part of the library: only the example and the tests compile it, beside src/.
namespace VCInterop.Stubs
{
    using System.Linq;
    using EnvDTE;

    /// <summary>
    /// The contexts of a solution build, found by 1-based number or by project name.
    /// </summary>
    public class Contexts : NamedItems<SolutionContext>, SolutionContexts
    {
        public Contexts(params Context[] contexts) : base(contexts.Select(context => (context.ProjectName, (SolutionContext)context)))
        {
        }
    }

    /// <summary>
    /// One project's context: the configuration and platform that the solution builds it in.
    /// </summary>
    public class Context : SolutionContext
    {
        public readonly string ProjectName;

        public Context(string projectName, string configurationName, string platformName)
        {
            ProjectName = projectName;
            ConfigurationName = configurationName;
            PlatformName = platformName;
        }

        public string ConfigurationName { get; set; }

        public string PlatformName { get; }
    }
}
