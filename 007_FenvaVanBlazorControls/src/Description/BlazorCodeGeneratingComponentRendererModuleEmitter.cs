using System;

namespace FenvaVan.Blazor.Controls.Description
{
    internal class BlazorCodeGeneratingComponentRendererModuleEmitter : DotNetCodeGeneratingComponentRendererModuleEmitter
    {
        private TypeDescriptionContext _context;
        int _emittedCount = 0;

        public BlazorCodeGeneratingComponentRendererModuleEmitter(CodeGenerationTargetPlatforms platform, CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(platform, options, result)
        {
        }

        protected override void StartModules()
        {
            base.StartModules();
        }

        protected override void EmitModule(TypeDescriptionContext context, string modString, bool isWebSpecificModule)
        {
            base.EmitModule(context, modString, isWebSpecificModule);

            // Separator goes before every module but the first, so the list never ends with a
            // comma.
            if (_emittedCount > 0)
                Writer.WriteLine(", ");

            string platform = "";
            string[] segments = modString.Split('/');

            // Without a slash the whole string is the name; otherwise the second segment is, e.g.
            // "a/Grid/x" gives typeof(IgbGrid).
            if (segments.Length == 1)
                platform = segments[0];
            else
                platform = segments[1];

            // This name maps to IgbInputModule, not an Igb-prefixed type.
            if (platform == "withDescriptions")
            {
                Writer.Write("typeof(IgbInputModule)");
            }
            else
            {
                Writer.Write("typeof(");
                Writer.Write($"Igb{platform}");
                Writer.Write(")");
            }
            _emittedCount++;
        }

        protected override void EndModules()
        {
            base.EndModules();
        }
    }
}
