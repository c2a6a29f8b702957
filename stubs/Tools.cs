// Stand-in for Visual Studio's C++ project engine: its tools, each telling its kind by the
// interface it implements. It is not part of the library: only the example and the tests
// compile it, beside src/.
namespace VCInterop.Stubs
{
    using Microsoft.VisualStudio.VCProjectEngine;

    /// <summary>
    /// Base of the tools: toolName is the name of the tool's interface.
    /// </summary>
    public abstract class Tool
    {
        protected Tool(string toolName)
        {
            this.toolName = toolName;
        }

        public string toolName { get; }
    }

    /// <summary>
    /// The assembly linker.
    /// </summary>
    public class ALinkTool : Tool, VCALinkTool
    {
        public ALinkTool() : base(nameof(VCALinkTool))
        {
        }
    }

    /// <summary>
    /// The browse information maker.
    /// </summary>
    public class BscMakeTool : Tool, VCBscMakeTool
    {
        public BscMakeTool() : base(nameof(VCBscMakeTool))
        {
        }
    }

    /// <summary>
    /// The C/C++ compiler.
    /// </summary>
    public class CLCompilerTool : Tool, VCCLCompilerTool
    {
        public CLCompilerTool() : base(nameof(VCCLCompilerTool))
        {
        }
    }

    /// <summary>
    /// The custom build step.
    /// </summary>
    public class CustomBuildTool : Tool, VCCustomBuildTool
    {
        public CustomBuildTool() : base(nameof(VCCustomBuildTool))
        {
        }
    }

    /// <summary>
    /// The code analysis tool.
    /// </summary>
    public class FxCopTool : Tool, VCFxCopTool
    {
        public FxCopTool() : base(nameof(VCFxCopTool))
        {
        }
    }

    /// <summary>
    /// The librarian.
    /// </summary>
    public class LibrarianTool : Tool, VCLibrarianTool
    {
        public LibrarianTool() : base(nameof(VCLibrarianTool))
        {
        }
    }

    /// <summary>
    /// The linker.
    /// </summary>
    public class LinkerTool : Tool, VCLinkerTool
    {
        public LinkerTool() : base(nameof(VCLinkerTool))
        {
        }
    }

    /// <summary>
    /// The managed resource compiler.
    /// </summary>
    public class ManagedResourceCompilerTool : Tool, VCManagedResourceCompilerTool
    {
        public ManagedResourceCompilerTool() : base(nameof(VCManagedResourceCompilerTool))
        {
        }
    }

    /// <summary>
    /// The manifest tool.
    /// </summary>
    public class ManifestTool : Tool, VCManifestTool
    {
        public ManifestTool() : base(nameof(VCManifestTool))
        {
        }
    }

    /// <summary>
    /// The MIDL compiler.
    /// </summary>
    public class MidlTool : Tool, VCMidlTool
    {
        public MidlTool() : base(nameof(VCMidlTool))
        {
        }
    }

    /// <summary>
    /// The NMake tool.
    /// </summary>
    public class NMakeTool : Tool, VCNMakeTool
    {
        public NMakeTool() : base(nameof(VCNMakeTool))
        {
        }
    }

    /// <summary>
    /// The post-build event.
    /// </summary>
    public class PostBuildEventTool : Tool, VCPostBuildEventTool
    {
        public PostBuildEventTool() : base(nameof(VCPostBuildEventTool))
        {
        }
    }

    /// <summary>
    /// The pre-build event.
    /// </summary>
    public class PreBuildEventTool : Tool, VCPreBuildEventTool
    {
        public PreBuildEventTool() : base(nameof(VCPreBuildEventTool))
        {
        }
    }

    /// <summary>
    /// The pre-link event.
    /// </summary>
    public class PreLinkEventTool : Tool, VCPreLinkEventTool
    {
        public PreLinkEventTool() : base(nameof(VCPreLinkEventTool))
        {
        }
    }

    /// <summary>
    /// The resource compiler.
    /// </summary>
    public class ResourceCompilerTool : Tool, VCResourceCompilerTool
    {
        public ResourceCompilerTool() : base(nameof(VCResourceCompilerTool))
        {
        }
    }

    /// <summary>
    /// The XML documentation maker.
    /// </summary>
    public class XDCMakeTool : Tool, VCXDCMakeTool
    {
        public XDCMakeTool() : base(nameof(VCXDCMakeTool))
        {
        }
    }
}
