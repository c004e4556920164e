using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    internal class AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter : WebCodeBehindCodeGeneratingComponentRendererCodeEmitter
	{
		public override bool IsCodeBehind
		{
			get
			{
				return true;
			}
		}
		protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
		{
			// The code-behind emitter is another Angular code-behind emitter sharing these options
			// and result.
			return new AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
		}
		public AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options,
		   CodeGeneratingRendererResult result) : base(options, result)
		{
		}

		protected override string Prefix {
			get
			{
				return "Igc";
			}
		}

        protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
			base.CollectImportsOverride(context, importedTypes, imports);
			// Base imports are collected first; the shared web helper then adds the rest using the
			// Igc prefix and package name.
			WebImportsHalper.CollectImportsOverride(this.Result, this.PlatformLower, this.PackageName, this.Prefix, context, importedTypes, imports);
        }
    }
}
