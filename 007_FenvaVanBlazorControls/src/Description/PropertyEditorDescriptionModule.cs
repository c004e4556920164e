using System.ComponentModel;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public partial class PropertyEditorDescriptionModule
    {
        /// <summary>
        /// Registers the types the editor builds on first and the editor itself last.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            InputGroupDescriptionModule.Register(context);
            CheckboxDescriptionModule.Register(context);
            ButtonDescriptionModule.Register(context);
            DataGridCoreDescriptionModule.Register(context);
            MultiColumnComboBoxDescriptionModule.Register(context);
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            ImageColumnDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            TemplateColumnDescriptionModule.Register(context);
            // Property description types are registered before the editor, whose Properties
            // entries name them.
            PropertyEditorPropertyDescriptionDescriptionModule.Register(context);
            PropertyEditorDescriptionMetadata.Register(context);
        }
    }
}
