using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description;

internal class ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter : WebCodeBehindCodeGeneratingComponentRendererCodeEmitter
{
    /// <inheritdoc />
    public override bool IsCodeBehind => true;


    /// <inheritdoc />
    protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        => new ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);

    public ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        : base(options, result)
    {
    }

    protected override string Prefix => "Igc";

    
    /// <inheritdoc />
    protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
    {
        // Base imports go in first; the web helper then adds to the same list and import manager.
        base.CollectImportsOverride(context, importedTypes, imports);
        WebImportsHalper.CollectImportsOverride(Result, PlatformLower, PackageName, Prefix, context, importedTypes, imports);
    }

    /// <inheritdoc />
    public override bool IsPlainType(string originalType, TypeDescriptionContext context)
    {
        bool result = false;
        if (context.GetMetadata(originalType, "__isPlainObject") is not null)
        {
            // Outside grids, a type flagged __isPlainObject is plain only if it is a TS plain
            // interface or is not marked __marshalByValue.
            if (context.GetMetadata(originalType, "__isTSPlainInterface") is not null ||
                context.GetMetadata(originalType, "__marshalByValue") is null)
            {
                result = true;
            }

        }
        // In the grids package, any type flagged __isPlainObject counts as plain, even one marked
        // __marshalByValue without __isTSPlainInterface.
        if (context.GetMetadata(originalType, "__isPlainObject") is not null && PackageName == "grids")
        {
            result = true;
        }
        return result;
    }
}
