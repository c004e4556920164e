using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.Extensions.DependencyInjection;


namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Renders loaded component descriptions into source code for one target platform, fixed at
	/// construction together with the options.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class CodeGeneratingComponentRenderer: ComponentRenderer
	{
		
		// Private fields
		CodeGenerationRendererOptions _options;
		CodeGenerationTargetPlatforms  _codePlatform;
		JsonDictionaryItem _outputModules;
		JsonDictionaryItem _outputRefs;
		JsonDictionaryItem _outputStrings;
		JsonDictionaryItem _onViewInits;
		JsonDictionaryItem _onInits;
		

		/// <summary>
		/// Loads a CodeGenerationContainer with the serialized JSON texts.
		/// </summary>
		/// <param name="json"></param>
		public void LoadCodeJson(string json)
		{
			// Each state gets a CodeGenerationContainer keyed by its id. EmitCode and MarkRefUsed
			// cast every state key to that type.
			this.LoadJson(json, (c) => {
				return new CodeGenerationContainer()
				{
					Id = c
				};
			});
		}

		
		protected override void OnSkipAlterDataCasingAltered(bool value)
		{
			_options.FileSkipAlterDataCasing = value;
		}

		protected override bool AllowEnumIntCoerce()
        {
			return false;
        }

        #region Casing
        /// <summary>
        /// Lowers only the first character, so "HTMLValue" becomes "hTMLValue". An empty string
        /// reaches Substring(0, 1), which throws ArgumentOutOfRangeException.
        /// </summary>
        internal static string Camelify(string value)
		{
			if (value == null) return null;
			
			if (value.Length == 1) return value.ToLower();
			return value.Substring(0, 1).ToLower() + value.Substring(1);
		}

		/// <summary>
		/// Works like Camelify, except that an all-uppercase value is kept as is: "ID" stays "ID",
		/// while a single "X" still becomes "x". An empty string passes the uppercase test and
		/// comes back unchanged.
		/// </summary>
		internal static string SmartCamelify(string value)
		{
			if (value == null) return null;

			if (value.Length == 1) return value.ToLower();
			if (value.ToUpper().Equals(value)) 
				return value;

			return value.Substring(0, 1).ToLower() + value.Substring(1);
		}

		/// <summary>
		/// Raises only the first character, so "myValue" becomes "MyValue". An empty string throws
		/// at Substring(0, 1).
		/// </summary>
		internal static string Pascalify(string value)
		{
			if (value == null) return null;
			
			if (value.Length == 1) return value.ToUpper();
			return value.Substring(0, 1).ToUpper() + value.Substring(1);
		}
		
		/// <summary>
		/// Converts casing to lowercase words joined by hyphens. counter is the length of the
		/// current run of characters that ToUpper leaves unchanged, so digits and other caseless
		/// characters count as part of that run. For example, "MyHTMLValue" gives "my-html-value"
		/// and "Item2Name" gives "item-2-name".
		/// </summary>
		internal static string Spinalify(string value)
		{
			if (value == null) return null;

			var chars = new List<char>();

			var counter = 0;
			for (var i = 0; i < value.Length; i++)
			{
				var c = value[i];
				var upper = char.ToUpper(c);
				var lower = char.ToLower(c);

				// A run that starts after earlier output gets a hyphen in front of it, so
				// "myValue" yields "my-value".
				var shouldSepUppers = counter == 0 && chars.Count > 0;
				var insertBeforeLast = counter > 1;
				if (upper == c)
				{
					if (shouldSepUppers)
						chars.Add('-');

					counter++;
				}
				else if (lower == c)
				{
					// When a run of two or more ends, its last character begins the next word, so
					// the hyphen goes before that character. For example, "HTMLValue" gives
					// "html-value".
					if (insertBeforeLast)
						chars.Insert(chars.Count - 1, '-');

					counter = 0;
				}
				else
                {
					counter = 0;
                }

				chars.Add(lower);
			}
			
			//Join
			var sb = new StringBuilder();
			for (var i = 0; i < chars.Count; i++)
				sb.Append(chars[i]);

			return sb.ToString();
		}
		 #endregion

		protected override bool ShouldForcePascal()
		{
			return true;
		}
		
		#region Coerce
		/// <summary>
		/// A null description gives a point with NaN coordinates rather than null. CoerceToSize
		/// does the same, and CoerceToRect gives Rect.Empty.
		/// </summary>
		internal override object CoerceToPoint(DescriptionTreeAction action)
		{
			PointDescription desc = (PointDescription)action.NewValue;

			if (desc != null)
			{
				return new Point(desc.X, desc.Y);
			}
			else
			{
				return new Point(System.Double.NaN, System.Double.NaN);
			}
		}

		internal override object CoerceToRect(DescriptionTreeAction action)
		{
			RectDescription desc = (RectDescription)action.NewValue;

			if(desc != null)
			{
				return new Rect(desc.Left, desc.Top, desc.Width, desc.Height);
			}
			else
			{
				return Rect.Empty;
			}
		}

		internal override object CoerceToSize(DescriptionTreeAction action)
		{
			SizeDescription desc = (SizeDescription)action.NewValue;
			if(desc != null)
            {
				return new Size(desc.Width, desc.Height);
            }
            else
            {
				return new Size(Double.NaN, Double.NaN);
            }
		}

		/// <summary>
		/// Returns a double, not a TimeSpan. An int or double passes through as a number. A string
		/// is read with Double.Parse, which uses the invariant culture and throws FormatException on
		/// text it cannot read. Any other value, null included, gives NaN.
		/// </summary>
		internal override object CoerceToTimeSpan(DescriptionTreeAction action)
		{
			var value = action.NewValue;
			if (value is int)
            {
				return (Double)(int)value;
            }
			
			if (value is Double)
            {
				return (Double)value;
            }

			if (value is String)
            {
				return Double.Parse((String)value, System.Globalization.CultureInfo.InvariantCulture);
            }

			return Double.NaN;
		}

		#endregion

		#region To Color
		protected override object ToBrush(string v)
		{
			if (v == null) return null;

			return CSSColorUtil.StringToBrush(v);
		}

		protected override object ToColor(string v)
		{
			if (v == null) return null;
			
			return CSSColorUtil.StringToColor(v);
		}
		#endregion

		
		/// <summary>
		/// Each Process override runs the base handling first. It then keeps the raw item so that
		/// EmitCode can write it after all containers have emitted.
		/// </summary>
		internal override bool ProcessModules(JsonDictionaryItem modules)
		{
			base.ProcessModules(modules);

			_outputModules = modules;
			return true;
		}

		internal override bool ProcessStrings(JsonDictionaryItem strings)
        {
			base.ProcessStrings(strings);

			_outputStrings = strings;
			return true;
        }

		internal override bool ProcessOnInit(JsonDictionaryItem initializers)
		{
			base.ProcessOnInit(initializers);

			_onInits = initializers;
			return true;
		}

		internal override bool ProcessOnViewInit(JsonDictionaryItem initializers)
		{
			base.ProcessOnViewInit(initializers);

			_onViewInits = initializers;
			return true;
		}

		internal override bool ProcessRefs(JsonDictionaryItem refs)
		{
			base.ProcessRefs(refs);

			_outputRefs = refs;
			return true;
		}

		#region Linked classes
		/// <summary>
		/// Picks the markup emitter per platform, or the code-behind one when ForceCodeBehind is
		/// set. WindowsForms and any other unlisted platform get null.
		/// </summary>
		internal CodeGeneratingComponentRendererCodeEmitter GetEmitter(CodeGenerationItemBuilder item, CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
		{
            switch (this._codePlatform)
			{
				case CodeGenerationTargetPlatforms.Angular:
					if (options.ForceCodeBehind)
                    {
						return new AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
					}
                    
						return new AngularTemplateCodeGeneratingComponentRendererCodeEmitter(options, result);

				case CodeGenerationTargetPlatforms.React:
					if (options.ForceCodeBehind)
                    {
						return new ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
					}
						return new ReactMarkupCodeGeneratingComponentRendererCodeEmitter(options, result);

				case CodeGenerationTargetPlatforms.WebComponents:
					if (options.ForceCodeBehind)
                    {
						return new WebComponentsCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
					}
						return new WebComponentsMarkupCodeGeneratingComponentRendererCodeEmitter(options, result);

				case CodeGenerationTargetPlatforms.WPF:
					if (options.ForceCodeBehind)
                    {
						return new WPFCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
					}
						return new WPFXamlCodeGeneratingComponentRendererCodeEmitter(options, result);

                case CodeGenerationTargetPlatforms.Blazor:
					if (options.ForceCodeBehind)
                    {
						return new BlazorCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
					}
						return new BlazorRazorCodeGeneratingComponentRendererCodeEmitter(options, result);

                default:
					return null;
			}
		}

		/// <summary>
		/// Angular, React and WebComponents share the TS emitters, while WPF and Blazor share the
		/// DotNet ones. WindowsForms gets null here and in the handler, template and module
		/// factories. EmitCode calls these results without a null check, so it requires one of the
		/// five mapped platforms.
		/// </summary>
		internal CodeGeneratingComponentRendererDataEmitter GetDataEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
		{
			switch (this._codePlatform)
			{
				case CodeGenerationTargetPlatforms.Angular:
					return new TSCodeGeneratingComponentRendererDataEmitter(options, result);

				case CodeGenerationTargetPlatforms.React:
					return new TSCodeGeneratingComponentRendererDataEmitter(options, result);

				case CodeGenerationTargetPlatforms.WebComponents:
					return new TSCodeGeneratingComponentRendererDataEmitter(options, result);

				case CodeGenerationTargetPlatforms.WPF:
                case CodeGenerationTargetPlatforms.Blazor:
                    return new DotNetCodeGeneratingComponentRendererDataEmitter(options, result);

                default:
					return null;
			}
		}

		internal CodeGeneratingComponentRendererHandlerEmitter GetHandlerEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
		{
			switch (this._codePlatform)
			{
				case CodeGenerationTargetPlatforms.Angular:
					return new TSCodeGeneratingComponentRendererHandlerEmitter(options, result, this._codePlatform);

				case CodeGenerationTargetPlatforms.React:
					return new TSCodeGeneratingComponentRendererHandlerEmitter(options, result, this._codePlatform);

				case CodeGenerationTargetPlatforms.WebComponents:
					return new TSCodeGeneratingComponentRendererHandlerEmitter(options, result, this._codePlatform);

				case CodeGenerationTargetPlatforms.WPF:
                case CodeGenerationTargetPlatforms.Blazor:
                    return new DotNetCodeGeneratingComponentRendererHandlerEmitter(options, result);

                default:
					return null;
			}
		}

		internal CodeGeneratingComponentRendererTemplateEmitter GetTemplateEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
		{
			switch (this._codePlatform)
			{
				case CodeGenerationTargetPlatforms.Angular:
					return new TSCodeGeneratingComponentRendererTemplateEmitter(options, result, this._codePlatform);

				case CodeGenerationTargetPlatforms.React:
					return new TSCodeGeneratingComponentRendererTemplateEmitter(options, result, this._codePlatform);

				case CodeGenerationTargetPlatforms.WebComponents:
					return new TSCodeGeneratingComponentRendererTemplateEmitter(options, result, this._codePlatform);

				case CodeGenerationTargetPlatforms.WPF:
                case CodeGenerationTargetPlatforms.Blazor:
                    return new DotNetCodeGeneratingComponentRendererTemplateEmitter(options, result);

                default:
					return null;
			}
		}

		/// <summary>
		/// Unlike the other factories, this one gives Blazor its own module emitter, separate from
		/// WPF.
		/// </summary>
		internal CodeGeneratingComponentRendererModuleEmitter GetModuleEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
		{
			switch (this._codePlatform)
			{
				case CodeGenerationTargetPlatforms.Angular:
					return new TSCodeGeneratingComponentRendererModuleEmitter(this._codePlatform, options, result);

				case CodeGenerationTargetPlatforms.React:
					return new TSCodeGeneratingComponentRendererModuleEmitter(this._codePlatform, options, result);

				case CodeGenerationTargetPlatforms.WebComponents:
					return new TSCodeGeneratingComponentRendererModuleEmitter(this._codePlatform, options, result);

				case CodeGenerationTargetPlatforms.WPF:
                    return new DotNetCodeGeneratingComponentRendererModuleEmitter(this._codePlatform, options, result);

                case CodeGenerationTargetPlatforms.Blazor:
                    return new BlazorCodeGeneratingComponentRendererModuleEmitter(this._codePlatform, options, result);

                default:
					return null;
			}
		}

        /// <summary>
        /// Marks the name in every loaded container, not just one.
        /// </summary>
        public void MarkRefUsed(string name)
        {
            foreach (CodeGenerationContainer container in States.Keys)
            {
				container.MarkRefUsed(name);
            }
        }
        #endregion

        /// <summary>
        /// The order is: track names, emit containers, modules, strings, data, handlers, templates,
        /// and then fill the template. The template runs last so it sees every key, import, string
        /// and new file that the emitters added to result.
        /// </summary>
        public CodeGeneratingRendererResult EmitCode(ICodeGenerationRendererTemplate template)
		{
			CodeGeneratingRendererResult result = new CodeGeneratingRendererResult();
			result.Platform = this._codePlatform;
			result.GenerationOptions = this._options;

			// Names from every container are tracked before any container emits. Both "Name" and
			// "name" are tracked, so an item that has both is tracked twice.
			foreach (CodeGenerationContainer container in States.Keys)
            {
				string id = container.Id;
				foreach (CodeGenerationItemBuilder item in container.ChildItems)
                {
					if(item.GetPropertyValue("Name") != null)
                    {
						result.TrackDescriptionField(id, (string)item.GetPropertyValue("Name"));
                    }
					if(item.GetPropertyValue("name") != null)
                    {
						result.TrackDescriptionField(id, (string)item.GetPropertyValue("name"));
                    }
				}
			}

			foreach (CodeGenerationContainer container in States.Keys)
            {
				container.Emit(this.Context, result, this, this._options);
            }

			if (this._outputModules != null)
			{
				this.GetModuleEmitter(this._options, result).EmitModules(this._outputModules, this.Context);
			}

			// Strings must be a JSON object, and an array or single value is ignored. Each entry
			// must be a JsonDictionaryValue, or the cast throws InvalidCastException.
			if (this._outputStrings != null && this._outputStrings is JsonDictionaryObject)
			{
                var jd = (JsonDictionaryObject)this._outputStrings;
                foreach (var key in jd.GetKeys())
                {
					var valueItem = (JsonDictionaryValue)jd[key];
					result.DefineString(key, (string)valueItem.Value);
				}
			}

			// This runs even when no refs were loaded, with _outputRefs null.
			this.GetDataEmitter(this._options, result).EmitData(this._outputRefs);

			CodeGeneratingComponentRendererHandlerEmitter handlerEmitter =
					this.GetHandlerEmitter(this._options, result);
            
				
            List<string> onInited = new List<string>();
			List<string> onViewInited = new List<string>();
            
			// Initializers may be an array or a single value, and an absent list or null Items
			// gives an empty array. Array entries must be JsonDictionaryValue, and a null Value
			// throws on ToString.
			if (this._onInits != null)
			{
				if (this._onInits is JsonDictionaryArray)
                {
					var jItem = (JsonDictionaryArray)this._onInits;
                    if (jItem.Items != null)
                    {
                        foreach (var item in jItem.Items)
                        {
							onInited.Add(((JsonDictionaryValue)item).Value.ToString());
                        }
                    }
                }
				else if (this._onInits is JsonDictionaryValue)
                {
					var jItem = (JsonDictionaryValue)this._onInits;
					onInited.Add(jItem.Value.ToString());
				}
			}

			if (this._onViewInits != null)
			{
				if (this._onViewInits is JsonDictionaryArray)
				{
					var jItem = (JsonDictionaryArray)this._onViewInits;
					if (jItem.Items != null)
					{
						foreach (var item in jItem.Items)
						{
							onViewInited.Add(((JsonDictionaryValue)item).Value.ToString());
						}
					}
				}
				else if (this._onViewInits is JsonDictionaryValue)
				{
					var jItem = (JsonDictionaryValue)this._onViewInits;
					onViewInited.Add(jItem.Value.ToString());
				}
			}
			
			handlerEmitter.EmitHandlers(onInited.ToArray(), onViewInited.ToArray());

			var templateEmitter = this.GetTemplateEmitter(this._options, result);
			templateEmitter.EmitTemplates();

			this.ProcessResults(result, template);
			return result;
		}

		void ProcessResults(CodeGeneratingRendererResult result, ICodeGenerationRendererTemplate template)
        {
			template.Execute(result);
		}

		protected override Func<string, string> ResolveCustomMemberPathTransformer()
        {
			return this.TransformMemberPath;
        }

		/// <summary>
		/// Hyphens always become underscores first. Casing then follows the platform unless
		/// ResolvedSkipAlterDataCasing is set. For example, "first-name" gives "first_name" for
		/// React and "First_name" for WPF. Platforms not listed keep the underscore form.
		/// </summary>
		private string ToMemberPath(string value)
        {
			value = value.Replace("-", "_");

			if (!this._options.ResolvedSkipAlterDataCasing)
			{
				switch (this._codePlatform)
				{
					case CodeGenerationTargetPlatforms.Angular:
					case CodeGenerationTargetPlatforms.React:
					case CodeGenerationTargetPlatforms.WebComponents:
						return CodeGeneratingComponentRenderer.Camelify(value);

					case CodeGenerationTargetPlatforms.WPF:
					case CodeGenerationTargetPlatforms.WindowsForms:
                    case CodeGenerationTargetPlatforms.Blazor:
                        return CodeGeneratingComponentRenderer.Pascalify(value);
				}
			}

			return value;
		}

		/// <summary>
		/// A path wrapped in braces has its inner name converted and the braces put back, so
		/// "{first-name}" gives "{first_name}" for Angular. The last character is dropped as the
		/// closing brace without being checked. Paths starting with "{[" are returned untouched.
		/// </summary>
		private string TransformMemberPath(string value)
        {
			var result = value;
			if (value.StartsWith("{"))
            {
				// A dynamic path expression
				if (!value.StartsWith("{["))
                {
					// A single property to change
					value = value.Substring(1, value.Length - 2);
					value = "{" + ToMemberPath(value) + "}";
					result = value;
				}
			}
			else
            {
				result = ToMemberPath(value);
			}

			return result;

		}


		/// <summary>
		/// options must not be null. Platform and Adapter are set before the context is built,
		/// because the new TypeDescriptionContext takes both. A ReusedContext is used as given and
		/// keeps the adapter it was built with.
		/// </summary>
		public CodeGeneratingComponentRenderer(CodeGenerationTargetPlatforms platform, CodeGenerationRendererOptions options)
		{
			this._options = options;
			this._codePlatform = platform;

			this.PreserveKeyOrder = true;

			this.Platform = CodeGeneratingComponentRenderer.ToPlatform(platform);
			// The new adapter wraps the one already set on the renderer.
			this.Adapter = new CodeGenerationRendererAdapter(platform, this.Adapter);
			if (options.ReusedContext != null)
            {
				this.Context = options.ReusedContext;
            }
            else
            {
				this.Context = new TypeDescriptionContext(this.Adapter, this.Platform);
			}

			this.Transformer = new CodeGenerationTransformer(platform);
		}

		/// <summary>
		/// Unmapped platform values fall back to WPF.
		/// </summary>
		static TypeDescriptionPlatform ToPlatform(CodeGenerationTargetPlatforms platform)
		{
            switch (platform)
			{
				case CodeGenerationTargetPlatforms.Angular:
					return TypeDescriptionPlatform.Angular;

				case CodeGenerationTargetPlatforms.React:
					return TypeDescriptionPlatform.React;

				case CodeGenerationTargetPlatforms.WebComponents:
					return TypeDescriptionPlatform.WebComponents;

				case CodeGenerationTargetPlatforms.WindowsForms:
					return TypeDescriptionPlatform.WindowsForms;

				case CodeGenerationTargetPlatforms.WPF:
					return TypeDescriptionPlatform.WPF;

                case CodeGenerationTargetPlatforms.Blazor:
                    return TypeDescriptionPlatform.Blazor;

                default:
					return TypeDescriptionPlatform.WPF;
			}
		}
	}
}
