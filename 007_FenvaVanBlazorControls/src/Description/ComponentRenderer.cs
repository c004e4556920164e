using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    [TSImportModule("fenvavan-core/ComponentRendererAdapter", "ComponentRendererAdapter")]
    public class ComponentRenderer
    {
        internal TypeDescriptionPlatform Platform = TypeDescriptionPlatform.Blazor;
        object _cleanup;
        List<ComponentCleanupHandler> _cleanupHandlers;

        [DontObfuscate]
        internal static ComponentRenderer DefaultInstance { get; set; }

        [DontObfuscate]
        internal IComponentRendererAdapter Adapter { get; set; }

        /// <summary>
        /// Adapter is set first because the context is built on it.
        /// </summary>
        public ComponentRenderer()
        {
            var adapter = CreateAdapter();
            Adapter = adapter;
            Context = new TypeDescriptionContext(Adapter, Platform);
            Transformer = new TypeDescriptionPropretyTransforms();
            CleanupMethods = new TypeDescriptionCleanups();
        }

        private IComponentRendererAdapter CreateAdapter()
        {
            return new BlazorComponentRendererAdapter();
        }

        public TypeDescriptionContext Context { get; internal set; }
        public bool IsProceedOnErrorEnabled { get; set; }
        internal ITypeDescriptionPropertyTransforms Transformer { get; set; }


        /// <summary>
        /// Full render: each description replaces what its container shows.
        /// </summary>
        public void LoadJson(string json, Func<string, object> getContainer)
        {
            LoadJsonHelper(json, getContainer, null, false, false, false);
        }
        /// <summary>
        /// Delta mode that, on the first load for a container, binds existing page objects instead
        /// of creating them.
        /// </summary>
        public void LoadJsonOverlay(string json, Func<string, object> getContainer, Func<string, object> getTarget)
        {
            LoadJsonHelper(json, getContainer, getTarget, true, false, true);
        }
        /// <summary>
        /// With skipApply the delta only updates the stored tree and pairs existing objects; live
        /// components are not changed.
        /// </summary>
        public void LoadJsonDelta(string json, Func<string, object> getContainer, bool skipApply)
        {
            LoadJsonHelper(json, getContainer, null, true, skipApply, false);
        }

        public bool PreserveKeyOrder { get; set; }

        protected virtual bool ShouldForcePascal()
        {
            return false;
        }

        protected virtual void OnSkipAlterDataCasingAltered(bool value)
        {

        }

        public bool AllowNullForRemove { get; set; }

        /// <summary>
        /// Parses the envelope and renders each entry of "descriptions" into the container
        /// getContainer returns for its key. Keys whose container is null are skipped. The "refs",
        /// "modules", "strings", "onInit" and "onViewInit" sections are handled only when at least
        /// one container was found, and refs go to the last container found.
        /// </summary>
        private void LoadJsonHelper(string json, Func<string, object> getContainer, Func<string, object> getTarget, bool isDelta, bool skipApply, bool skipCreate)
        {
            var pr = new JsonDictionaryParser();
            var obj = pr.Parse(json);
            var des = new DescriptionSerializer();
            des.ThrowOnMissingDescription = IsProceedOnErrorEnabled;
            des.ForcePascal = ShouldForcePascal();
            object lastContainer = null;

            if (obj is JsonDictionaryObject)
            {
                var root = (JsonDictionaryObject)obj;
                // Only an explicit true is reported; a false value reports nothing, and an absent
                // key reports false. The value must be a JSON boolean or the cast throws.
                if (root.ContainsKey("skipAlterDataCasing"))
                {
                    bool skip = (bool)((JsonDictionaryValue)root["skipAlterDataCasing"]).Value;
                    if (skip == true)
                    {
                        OnSkipAlterDataCasingAltered(true);
                    }
                }
                else
                {
                    OnSkipAlterDataCasingAltered(false);
                }

                string animationIdleRefName = null;
                // Either key turns the idle handler on. Without an explicit name it is
                // "AnimationIdleHandler".
                if (root.ContainsKey("animationIdleRef") || root.ContainsKey("hasAnimations")) {
                    animationIdleRefName = "AnimationIdleHandler";
                    if (root.ContainsKey("animationIdleRef")) {
                        animationIdleRefName = (string)((JsonDictionaryValue)root["animationIdleRef"]).Value;
                    }
                }

                int animationIdleTimeout = 0;
                if (root.ContainsKey("animationIdleTimeout")) {
                    // The number arrives as a double and is truncated, so 1500.9 becomes 1500.
                    animationIdleTimeout = (int)(double)((JsonDictionaryValue)root["animationIdleTimeout"]).Value;
                }

                if (root.ContainsKey("descriptions"))
                    {
                    var descriptions = root["descriptions"];
                    if (descriptions is JsonDictionaryObject)
                    {
                        var targetDict = (JsonDictionaryObject)descriptions;
                        foreach (var path in targetDict.GetKeys())
                        {
                            var child = targetDict[path];
                            var container = getContainer(path);
                            if (container != null)
                            {
                                lastContainer = container;
                                bool isElementTyped = false;
                                // A registered member path transformer makes the item deserialize
                                // as element-typed through that transformer.
                                var memberPathResolver = ResolveCustomMemberPathTransformer();
                                if (memberPathResolver != null)
                                {
                                    isElementTyped = true;
                                }

                                DescriptionResult dr = null;
                                // With proceed-on-error, one failed deserialization ends the whole
                                // load. Later paths and all the trailing sections are then not
                                // processed.
                                if (IsProceedOnErrorEnabled)
                                {
                                    try
                                    {
                                        dr = des.DeserializeItem(Context, child, isElementTyped, memberPathResolver, false);
                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    dr = des.DeserializeItem(Context, child, isElementTyped, memberPathResolver, false);
                                }
                                // A null result is rendered only when AllowNullForRemove is set;
                                // otherwise the path is skipped.
                                if (dr.Result != null || AllowNullForRemove)
                                {
                                    // First overlay for a container. The item is deserialized
                                    // again with the last flag set and recorded without creating
                                    // anything (skipApply true). EnsureComponentsOverlay then
                                    // binds the objects already on the page, taken from getTarget,
                                    // to the recorded nodes. The delta below is rendered against
                                    // that baseline.
                                    if (skipCreate && !States.ContainsKey(container))
                                    {
                                        DescriptionResult dr2 = null;
                                        if (IsProceedOnErrorEnabled)
                                        {
                                            try
                                            {
                                                dr2 = des.DeserializeItem(Context, child, isElementTyped, memberPathResolver, true);
                                            }
                                            catch (Exception)
                                            {
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            dr2 = des.DeserializeItem(Context, child, isElementTyped, memberPathResolver, true);
                                        }
                                        RenderHelper(dr2.Result, container, isDelta, true, false, animationIdleRefName, animationIdleTimeout);
                                        // The idle handler name travels only with the first render
                                        // of this load, so it is cleared for the later renders.
                                        animationIdleRefName = null;

                                        object rootTarget = getTarget(path);
                                        var state = this.States[container];
                                        // Reads _currentDescription right after RenderHelper
                                        // returns. This needs the adapter to have run RenderCore
                                        // inline; otherwise the key is missing and the lookup
                                        // throws.
                                        EnsureComponentsOverlay(this._currentDescription[container], rootTarget, state, container);
                                    }
                                    RenderHelper(dr.Result, container, isDelta, skipApply, false, animationIdleRefName, animationIdleTimeout);
                                    animationIdleRefName = null;
                                }
                            }
                        }
                    }
                }
                if (root.ContainsKey("refs") && lastContainer != null)
                {
                    var refs = root["refs"];
                    // A subclass returning true from ProcessRefs takes over the refs section.
                    // Otherwise each entry is provided as a user value on the last container.
                    bool useCustomRef = ProcessRefs(refs);
                    if (!useCustomRef)
                    {
                        if (refs is JsonDictionaryObject) {
                            var refValues = (JsonDictionaryObject)refs;
                            foreach (var rName in refValues.GetKeys())
                            {
                                var r = refValues[rName];
                                // A scalar passes its raw value, an array becomes an object[] of
                                // dictionaries, and an object becomes a dictionary.
                                if (r is JsonDictionaryValue)
                                {
                                    var valObj = (JsonDictionaryValue)r;
                                    ProvideRefValue(lastContainer, rName, valObj.Value);
                                }
                                else if (r is JsonDictionaryArray)
                                {
                                    var valArr = (JsonDictionaryArray)r;
                                    var converted = ConvertJSonArrayToObjectArray(valArr);
                                    ProvideRefValue(lastContainer, rName, converted);
                                }
                                else
                                {
                                    // JsonDictionaryValueType.ObjectValue
                                    var item = ConvertJsonObjectToObject((JsonDictionaryObject)r);
                                    ProvideRefValue(lastContainer, rName, item);
                                }
                            }
                        }
                    }
                }
                if (root.ContainsKey("modules") && lastContainer != null)
                {
                    var modules = root["modules"];
                    ProcessModules(modules);
                }
                if (root.ContainsKey("strings") && lastContainer != null)
                {
                    var strings = root["strings"];
                    ProcessStrings(strings);
                }
                if (root.ContainsKey("onInit") && lastContainer != null)
                {
                    var onInit = root["onInit"];
                    ProcessOnInit(onInit);
                }
                if (root.ContainsKey("onViewInit") && lastContainer != null)
                {
                    var onViewInit = root["onViewInit"];
                    ProcessOnViewInit(onViewInit);
                }
            }
        }

        public void ProvideRefValueFromJson(object container, string refName, string json)
        {
            string rName = refName;
            var pr = new JsonDictionaryParser();
            var obj = pr.Parse(json);
            if (obj is JsonDictionaryValue)
            {
                var valObj = (JsonDictionaryValue)obj;
                ProvideRefValue(container, rName, valObj.Value);
            }
            else if (obj is JsonDictionaryArray)
            {
                var valArr = (JsonDictionaryArray)obj;
                var converted = ConvertJSonArrayToObjectArray(valArr);
                ProvideRefValue(container, rName, converted);
            }
            else
            {
                // JsonDictionaryValueType.ObjectValue
                var item = ConvertJsonObjectToObject((JsonDictionaryObject)obj);
                ProvideRefValue(container, rName, item);
            }
        }

        [DontHide]
        [DontObfuscate]
        public delegate string MemberPathTransformer(string memberPath);
        List<MemberPathTransformer> _memberPathTransformers = new List<MemberPathTransformer>();
        public void AddMemberPathTransformer(MemberPathTransformer handler)
        {
            _memberPathTransformers.Add(handler);
        }
        public void RemoveMemberPathTransformer(MemberPathTransformer handler)
        {
            _memberPathTransformers.Remove(handler);
        }

        List<ComponentRendererReferenceResolver> _referenceResolvers = new List<ComponentRendererReferenceResolver>();
        public void AddReferenceResolver(ComponentRendererReferenceResolver handler)
        {
            _referenceResolvers.Add(handler);
        }
        public void RemoveReferenceResolver(ComponentRendererReferenceResolver handler)
        {
            _referenceResolvers.Remove(handler);
        }
        /// <summary>
        /// Every resolver fills the same args, so a later one can overwrite an earlier answer.
        /// Returns null when no resolvers exist.
        /// </summary>
        private ComponentRendererReferenceResolverEventArgs TryResolveReference(string refName)
        {
            if (_referenceResolvers.Count == 0) { return null; }
            var args = new ComponentRendererReferenceResolverEventArgs();
            for (int i = 0; i < _referenceResolvers.Count; i++)
            {
                _referenceResolvers[i](refName, args);
            }
            return args;
        }

        /// <summary>
        /// Chains the transformers in registration order, each receiving the previous result. The
        /// list is read when the function runs, so transformers added later also apply. Returns
        /// null when none are registered.
        /// </summary>
        protected virtual Func<string, string> ResolveCustomMemberPathTransformer()
        {
            if (_memberPathTransformers.Count > 0)
            {
                return (s) =>
                {
                    var result = s;
                    for (int i = 0; i < _memberPathTransformers.Count; i++)
                    {
                        result = _memberPathTransformers[i](result);
                    }
                    return result;
                };
            }
            return null;
        }

        /// <summary>
        /// Subclass hook. Only this result is used: true skips the default ref handling.
        /// </summary>
        internal virtual bool ProcessRefs(JsonDictionaryItem refs)
        {
            return false;
        }

        internal virtual bool ProcessModules(JsonDictionaryItem refs)
        {
            return false;
        }

        internal virtual bool ProcessStrings(JsonDictionaryItem refs)
        {
            return false;
        }

        internal virtual bool ProcessOnInit(JsonDictionaryItem refs)
        {
            return false;
        }

        internal virtual bool ProcessOnViewInit(JsonDictionaryItem refs)
        {
            return false;
        }

        /// <summary>
        /// The metadata name wins; otherwise the name is camelized on platforms that use camel
        /// case. A trailing "Ref" is stripped afterwards, so "DataSourceRef" becomes "DataSource",
        /// or "dataSource" when camelized.
        /// </summary>
        string GetPlatformPropertyName(string propertyName, TypeDescriptionPlatform platform, TypeDescriptionMetadata propertyMetadata)
        {
            string result = propertyName;

            if (propertyMetadata != null)
            {
                result = propertyMetadata.GetPlatformName( platform);
            }
            else if (TypeDescriptionMetadata.ShouldCamelize(platform))
            {
                result = TypeDescriptionMetadata.Camelize(result);
            }

            if (result.EndsWith("Ref"))
            {
                result = result.Substring(0, result.Length - "Ref".Length);
            }

            return result;
        }

        /// <summary>
        /// Binds objects already on the page to the recorded description. Each node is matched to
        /// the live object at the same property path under rootTarget. The root is registered with
        /// parent -1 if not yet tracked.
        /// </summary>
        private void EnsureComponentsOverlay(DescriptionTreeNode desc, object rootTarget, ContainerState state, object container)
        {
            if (!state.HasComponentObject(rootTarget))
            {
                state.AddComponent(container, this._currentDescription[container].Id, rootTarget, this._currentDescription[container], this.ProvideRefValueCore, -1L);
            }
            foreach (var item in desc.Items())
            {
                EnsureComponentsOverlayHelper(GetPlatformPropertyName( item.PropertyName, this.Platform, item.Metadata), item.Value, rootTarget, state, container, desc.Id);
            }
        }

        /// <summary>
        /// Paths accumulate with dots, for example "xAxis.labelSettings".
        /// </summary>
        private void EnsureComponentsOverlayHelper(string path, object value, object rootTarget, ContainerState state, object container, long parentId)
        {
            if (value is DescriptionTreeNode)
            {
                var child = (DescriptionTreeNode)value;
                var childTarget = Adapter.GetPropertyValue(rootTarget, path);
                // The pair is registered only when neither the live object nor the node id is
                // already tracked, so nothing is registered twice.
                if (!state.HasComponentObject(childTarget) && !state.HasComponent(child.Id))
                {
                    state.AddComponent(container, child.Id, childTarget, child, this.ProvideRefValueCore, parentId);
                }
                foreach (var item in child.Items())
                {
                    EnsureComponentsOverlayHelper(path + "." + GetPlatformPropertyName(item.PropertyName, this.Platform, item.Metadata), item.Value, rootTarget, state, container, child.Id);
                }
            }
            else if (value is System.Array)
            {
                var vala = (System.Array)value;
                // NOTE: ASSUMING THAT ARRAY IS IN PROPERTY:
                var nodeMap = new Dictionary<int, DescriptionTreeNode>();
                int index = 0;
                int elementsCount = vala.Length;
                foreach (var el in (System.Array)value)
                {
                    if (el is DescriptionTreeNode)
                    {
                        var node = (DescriptionTreeNode)el;
                        nodeMap[index] = node;
                    }
                    index++;
                }

                // IN CASE NO CHILDREN WERE MATCHED, TRY "actual" PROPERTY
                var prop = Adapter.GetPropertyValue(rootTarget, path); // target child
                // Counts items as the adapter enumerates them. After this pass, index equals the
                // number of live items.
                index = 0;
                Adapter.ForPropertyValueItem(rootTarget, path, (it) =>
                {
                    if (nodeMap.ContainsKey(index))
                    {
                        var child = (DescriptionTreeNode)nodeMap[index];
                        if (!state.HasComponentObject(it) && !state.HasComponent(child.Id))
                        {
                            state.AddComponent(container, child.Id, it, (DescriptionTreeNode)child, this.ProvideRefValueCore, parentId);
                        }
                        foreach (var item in child.Items())
                        {
                            EnsureComponentsOverlayHelper(path + "." + item.PropertyName, item.Value, rootTarget, state, container, child.Id);
                        }
                    }
                    index++;
                });
                // The description has elements but the property enumerated none. The lookup is
                // retried through the "actual" getter, so "series" becomes "actualSeries".
                if (elementsCount > 0 && index == 0)
                {
                    var actualPath = TransformToActualGetterPath(path);
                    Adapter.ForPropertyValueItem(rootTarget, actualPath, (it) =>
                    {
                        if (nodeMap.ContainsKey(index))
                        {
                            var child = (DescriptionTreeNode)nodeMap[index];
                            if (!state.HasComponentObject(it) && !state.HasComponent(child.Id))
                            {
                                state.AddComponent(container, child.Id, it, (DescriptionTreeNode)child, this.ProvideRefValueCore, parentId);
                            }
                            foreach (var item in child.Items())
                            {
                                EnsureComponentsOverlayHelper(actualPath + "." + item.PropertyName, item.Value, rootTarget, state, container, child.Id);
                            }
                        }
                        index++;
                    });
                }
            }
        }

        /// <summary>
        /// Only the last segment changes: "chart.series" becomes "chart.actualSeries". A dot at
        /// position 0 counts as having no container.
        /// </summary>
        private string TransformToActualGetterPath(string path)
        {
            var index = path.LastIndexOf('.');
            string containerPath = null;
            string prop = path;
            if (index > 0)
            {
                containerPath = path.Substring(0, index);
                prop = path.Substring(index + 1);
            }
            prop = "actual" + Pascal(prop);
            if (containerPath != null)
            {
                return containerPath + "." + prop;
            }
            return prop;
        }

        /// <summary>
        /// Upper-cases the first character only, so "brush" becomes "Brush". An empty string
        /// throws.
        /// </summary>
        private string Pascal(string name)
        {
            return name.Substring(0, 1).ToUpper() + name.Substring(1);
        }

        /// <summary>
        /// Each element must be a JSON object, and a scalar element fails the cast.
        /// </summary>
        private object[] ConvertJSonArrayToObjectArray(JsonDictionaryArray valArr)
        {
            object[] converted = new object[valArr.Items.Length];
            for (int i = 0; i < valArr.Items.Length; i++)
            {
                var obj = ConvertJsonObjectToObject((JsonDictionaryObject)valArr.Items[i]);
                converted[i] = obj;
            }
            return converted;
        }

        /// <summary>
        /// Nested objects become dictionaries and arrays become object[]. A null object gives null.
        /// </summary>
        private object ConvertJsonObjectToObject(JsonDictionaryObject item)
        {
            if (item == null)
                return null;

            var result = new Dictionary<string, object>();
            foreach(var key in item.GetKeys())
            {
                if (item[key] is JsonDictionaryObject)
                {
                    result[key] = ConvertJsonObjectToObject((JsonDictionaryObject)item[key]);
                } else if (item[key] is JsonDictionaryArray)
                {
                    result[key] = ConvertJSonArrayToObjectArray((JsonDictionaryArray)item[key]);
                } else
                {
                    result[key] = ((JsonDictionaryValue)item[key]).Value;
                }
            }

            return result;
        }

        internal TypeDescriptionCleanups CleanupMethods { get; private set; }
        Dictionary<object, Description> _pendingDescription = new Dictionary<object, Description>();
        Dictionary<object, bool> _pendingDescriptionIsDelta = new Dictionary<object, bool>();
        Dictionary<object, bool> _pendingDescriptionSkipApply = new Dictionary<object, bool>();
        Dictionary<object, bool> _pendingCleanupUnusedRefs = new Dictionary<object, bool>();
        Dictionary<object, string> _pendingAnimationIdleRefNames = new Dictionary<object, string>();
        Dictionary<object, int> _pendingAnimationIdleTimeout = new Dictionary<object, int>();
        Dictionary<object, DescriptionTreeNode> _currentDescription = new Dictionary<object, DescriptionTreeNode>();
        Dictionary<object, ContainerState> _states = new Dictionary<object, ContainerState>();
        Dictionary<object, Queue<Queue<DescriptionTreeAction>>> _queuedActions = new Dictionary<object, Queue<Queue<DescriptionTreeAction>>>();
        Dictionary<object, List<Action>> _idleActions = new Dictionary<object, List<Action>>();
        Dictionary<object, bool> _actionsRunning = new Dictionary<object, bool>();
        Dictionary<string, DescriptionRef> _refs = new Dictionary<string, DescriptionRef>();
        Dictionary<string, object> _systemValues = new Dictionary<string, object>();
        Dictionary<string, object> _userValues = new Dictionary<string, object>();
        Dictionary<object, string> _refNameLookup = new Dictionary<object, string>();
        List<ComponentRendererTargetPropertyUpdatingHandler> _targetUpdatingHandlers = new List<ComponentRendererTargetPropertyUpdatingHandler>();
        Dictionary<string, List<ComponentRendererPropertyUpdatingHandler>> _updatingHandlers = new Dictionary<string, List<ComponentRendererPropertyUpdatingHandler>>();
        List<ComponentRendererReferenceLookupHandler> _lookupHandlers = new List<ComponentRendererReferenceLookupHandler>();
        List<ComponentNamespaceLookupHandler> _namespaceLookupHandlers = new List<ComponentNamespaceLookupHandler>();

        internal Dictionary<object, ContainerState> States { get { return _states; } }

        /// <summary>
        /// Records the container as the one to purge, then renders a null description for it with
        /// unused-ref cleanup requested. Only one container waits for cleanup at a time, and a
        /// second call before the first runs replaces it.
        /// </summary>
        public void Cleanup(object container, bool cleanupUnusedRefs)
        {
            _cleanup = container;
            RenderHelper(null, container, false, false, cleanupUnusedRefs, null, 0);
        }

        public void Render(Description description, object container)
        {
            RenderHelper(description, container, false, false, false, null, 0);
        }

        /// <summary>
        /// Stores the request in the pending maps and runs RenderCore through the adapter's UI
        /// thread hook. Only the latest request per container is kept. If two arrive before
        /// RenderCore runs, the first is overwritten, and the second RenderCore finds nothing
        /// pending and runs only the cleanup part.
        /// </summary>
        private void RenderHelper(Description description, object container, bool isDelta, bool skipApply, bool cleanupUnusedRefs,
            string animationIdleRefName, int animationIdleTimeout)
        {
            // State is created synchronously here because the overlay path in LoadJsonHelper reads
            // States[container] right after this returns.
            if (!_states.ContainsKey(container))
            {
                _states[container] = new ContainerState();
                _states[container].Container = container;
            }

            this._pendingDescription[container] = description;
            this._pendingDescriptionIsDelta[container] = isDelta;
            this._pendingDescriptionSkipApply[container] = skipApply;
            this._pendingCleanupUnusedRefs[container] = cleanupUnusedRefs;
            this._pendingAnimationIdleRefNames[container] = animationIdleRefName;
            this._pendingAnimationIdleTimeout[container] = animationIdleTimeout;

            OnUIThread(container, () =>
            {
                RenderCore(container);
            });
        }

        void OnUIThread(object c, Action p)
        {
            Adapter.OnUIThread(c, p);
        }

        void RenderCore(object container)
        {
            if (this._pendingDescription.ContainsKey(container))
            {
                var isDelta = this._pendingDescriptionIsDelta.ContainsKey(container) ? this._pendingDescriptionIsDelta[container] : false;
                var skipApply = this._pendingDescriptionSkipApply.ContainsKey(container) ? this._pendingDescriptionSkipApply[container] : false;
                var description = this._pendingDescription[container];
                var animationIdleRefName = this._pendingAnimationIdleRefNames.ContainsKey(container) ? this._pendingAnimationIdleRefNames[container] : null;
                var animationIdleTimeout = this._pendingAnimationIdleTimeout.ContainsKey(container) ? this._pendingAnimationIdleTimeout[container] : 0;
                this._pendingDescription.Remove(container);
                var newDesc = DescriptionTreeBuilder.CreateTreeWithOptions(Context, description, PreserveKeyOrder);
                DescriptionTreeNode currentDesc = null;
                if (this._currentDescription.ContainsKey(container))
                {
                    currentDesc = this._currentDescription[container];
                }

                var diff = DescriptionTreeReconciler.DiffTrees(currentDesc, newDesc, isDelta);

                // A delta lists only changes. It is merged into the current tree, and a second
                // diff between the old tree and the merged one produces ordinary actions for the
                // adapter.
                if (!skipApply && isDelta)
                {
                    // IN THEORY, WE SHOULD _NEVER_ BE ABLE TO LOAD DELTAS IF DESCRIPTIONS DIDN'T FIRST
                    // ALSO LOAD TO _PENDING_, THUS AFFIRMING THAT WE ALREADY HAVE A CURRENT, OTHERWISE
                    // IN THEORY WE'RE IN THE CASE ABOVE, WHERE NO CURRENT REALLY EXISTS, AND SO WE
                    // ARE SIMPLY GOING TO APPLY NOTHING OR MAYBE THROW AN EXCEPTION...
                    var orig = currentDesc.Clone();
                    // ApplyDiff changes currentDesc in place, so the clone is the only copy of the
                    // old tree. The merged tree becomes newDesc and is stored as current below.
                    DescriptionTreeReconciler.ApplyDiff(currentDesc, diff);
                    var tmp = currentDesc;
                    currentDesc = orig;
                    newDesc = tmp;
                    // Both trees are complete now, so this diff is not taken in delta mode.
                    diff = DescriptionTreeReconciler.DiffTrees(currentDesc, newDesc, false);
                }

                // With skipApply no live component is changed. The diff is applied to the stored
                // tree itself, and its results pair objects already on the page with the new
                // nodes. Later deltas can then address those objects by node id.
                if (skipApply)
                {
                    var diffInfo = DescriptionTreeReconciler.ApplyDiff(currentDesc, diff);

                    if (!_states.ContainsKey(container))
                    {
                        _states.Add(container, new ContainerState { Container = container });
                    }
                    var state = _states[container];
                    // Nodes removed from the description take their tracked live objects with
                    // them. Ids with no tracked object are skipped.
                    if (diffInfo.RemovedIds.Count > 0)
                    {
                        foreach (var removedId in diffInfo.RemovedIds)
                        {
                            if (state.HasComponent(removedId))
                            {
                                var comp = state.GetComponent(removedId);
                                DestroyObject(container, comp, state);
                            }
                        }
                    }
                    if (diffInfo.NewPropertyValues.Count > 0)
                    {
                        foreach (var newPV in diffInfo.NewPropertyValues)
                        {
                            // A new child node adopts the live object already held by its property
                            // instead of creating one, with the target node's id as parent. Null
                            // values and objects that are already tracked are left alone.
                            var target = GetTarget(container, state, newPV);
                            var targetCurrentValue = Adapter.GetPropertyValue(target, newPV.PropertyName);
                            if (targetCurrentValue != null && !state.HasComponentObject(targetCurrentValue))
                            {
                                var newVal = newPV.NewValue;
                                if (newVal is DescriptionTreeNode)
                                {
                                    var newId = ((DescriptionTreeNode)newVal).Id;
                                    state.AddComponent(container, newId, targetCurrentValue, ((DescriptionTreeNode)newVal), ProvideRefValueCore, newPV.TargetNode.Id);
                                }
                            }
                        }
                    }
                    if (diffInfo.NewRootContent.Count > 0)
                    {
                        // A new root node becomes the stored tree when the value is not already a
                        // tracked component.
                        foreach (var newRC in diffInfo.NewRootContent)
                        {
                            var current = newRC.NewValue;
                            if (current != null && !state.HasComponentObject(current))
                            {
                                var newVal = newRC.NewValue;
                                if (newVal is DescriptionTreeNode)
                                {
                                    this._currentDescription[container] = (DescriptionTreeNode)newVal;
                                }
                            }
                        }
                    }
                    if (diffInfo.NewCollectionContent.Count > 0)
                    {
                        foreach (var tup in diffInfo.NewCollectionContent)
                        {
                            // If the collection elements are not description trees, aka primitive types, skip processing the name refs
                            var items = (System.Array)tup.TargetNode.Get(tup.PropertyName).Value;
                            if (items == null)
                            {
                                continue;
                            }

                            // Live items are paired with new nodes by their Name value, not by
                            // position. Nodes without a Name are never paired, and with a
                            // duplicate Name the last node wins.
                            var map = new Dictionary<string, DescriptionTreeNode>();
                            for (int i = 0; i < items.Length; i++)
                            {
                                object value = items.GetValue(i);
                                if (value is DescriptionTreeNode)
                                {
                                    var item = (DescriptionTreeNode)value;
                                    if (item.Has("Name"))
                                    {
                                        map[(string)item.Get("Name").Value] = item;
                                    }
                                }
                            }
                            if (map.Count == 0)
                            {
                                continue;
                            }

                            var target = GetTarget(container, state, tup);
                            // The live target has no collection yet, so there is nothing to pair.
                            if (Adapter.GetPropertyValue(target, tup.PropertyName) == null)
                            {
                                continue;
                            }
                            int valueIndex = 0;
                            Adapter.ForPropertyValueItem(target, tup.PropertyName, (item) =>
                            {
                                // Every live item in the collection must expose a non-null Name,
                                // since it is read with ToString.
                                if (map.ContainsKey(Adapter.GetPropertyValue(item, "Name").ToString()) &&
                                    !state.HasComponentObject(item))
                                {
                                    var nodeValue = map[Adapter.GetPropertyValue(item, "Name").ToString()];
                                    if (nodeValue != null)
                                    {
                                        var newId = nodeValue.Id;
                                        state.AddComponent(container, newId, item, nodeValue, ProvideRefValueCore, tup.TargetNode.Id);
                                    }
                                }
                                valueIndex++;
                            });
                        }
                    }
                }
                else
                {
                    this._currentDescription[container] = newDesc;
                }
                if (!skipApply)
                {
                    RenderDiff(container, diff);
                }

                // Only Cleanup sets this flag. Refs with no remaining users are dropped and the
                // container's state is forgotten, so the next render starts with fresh state.
                if (_pendingCleanupUnusedRefs[container])
                {
                    RemoveUnusedRefs(container);
                    if (_states.ContainsKey(container)){
                        _states.Remove(container);
                    }
                }
            }

            // Runs at the end of every RenderCore, whichever container it served. It wipes every
            // per-container entry of the container being cleaned, so a later load there begins
            // with no current tree, queue or idle work.
            if (this._cleanup != null)
            {
                if (this._pendingDescription.ContainsKey(_cleanup))
                {
                    this._pendingDescription.Remove(_cleanup);
                }

                if (this._pendingDescriptionIsDelta.ContainsKey(_cleanup))
                {
                    this._pendingDescriptionIsDelta.Remove(_cleanup);
                }

                if (this._pendingDescriptionSkipApply.ContainsKey(_cleanup))
                {
                    this._pendingDescriptionSkipApply.Remove(_cleanup);
                }

                if (this._pendingCleanupUnusedRefs.ContainsKey(_cleanup))
                {
                    this._pendingCleanupUnusedRefs.Remove(_cleanup);
                }

                if (this._currentDescription.ContainsKey(_cleanup))
                {
                    this._currentDescription.Remove(_cleanup);
                }

                if (this._queuedActions.ContainsKey(_cleanup))
                {
                    this._queuedActions.Remove(_cleanup);
                }

                if (this._idleActions.ContainsKey(_cleanup))
                {
                    this._idleActions.Remove(_cleanup);
                }

                if (this._actionsRunning.ContainsKey(_cleanup))
                {
                    this._actionsRunning.Remove(_cleanup);
                }

                if (this._pendingAnimationIdleTimeout.ContainsKey(_cleanup))
                {
                    this._pendingAnimationIdleTimeout.Remove(_cleanup);
                }

                if (this._pendingAnimationIdleRefNames.ContainsKey(_cleanup))
                {
                    this._pendingAnimationIdleRefNames.Remove(_cleanup);
                }

                this._cleanup = null;
            }
        }

        /// <summary>
        /// The name is Pascal-cased for the metadata lookup, then mapped to the platform name. The
        /// metadata must exist.
        /// </summary>
        public object GetTargetValue(string descriptionType, string propertyName, object target)
        {
            var metadata = Context.GetMetadata(descriptionType, Pascal(propertyName));
            var prop = metadata.GetPlatformName(Platform);
            return Adapter.GetPropertyValue(target, prop);

        }
        /// <summary>
        /// Resolves the name as in GetTargetValue, then hands both values to the adapter with no
        /// source ref.
        /// </summary>
        public void SetTargetValue(string descriptionType, string propertyName, object target, object newValue, object oldValue)
        {
            var metadata = Context.GetMetadata(descriptionType, Pascal(propertyName));
            var prop = metadata.GetPlatformName(Platform);
            Adapter.SetPropertyValue(target, prop, metadata, newValue, oldValue, null);
        }

        /// <summary>
        /// Calls a method on a live component. "targetRef" is looked up among system values only,
        /// and an unknown name leaves the target null. Without it the root component is used. The
        /// container must have a current description, or the lookup throws. The raw result is
        /// serialized with the "return" metadata.
        /// </summary>
        public void ExecuteMethod(object container, string jsonArguments, Action<string> onResult)
        {
            var pr = new JsonDictionaryParser();
            var js = pr.Parse(jsonArguments);
            if (!_states.ContainsKey(container))
            {
                _states[container] = new ContainerState();
                _states[container].Container = container;
            }
            var state = _states[container];
            var ser = new DescriptionSerializer();
            ser.ThrowOnMissingDescription = IsProceedOnErrorEnabled;
            ser.ForcePascal = ShouldForcePascal();
            var currNode = this._currentDescription[container];
            object target = null;

            List<object> arguments = new List<object>();
            List<TypeDescriptionMetadata> argTypes = new List<TypeDescriptionMetadata>();
            if (js is JsonDictionaryObject)
            {
                string targetRef = null;
                var obj = (JsonDictionaryObject)js;
                if (obj.ContainsKey("targetRef"))
                {
                    targetRef = ExtractArgString(obj, "targetRef");
                }
                string methodName = null;
                if (obj.ContainsKey("methodName"))
                {
                    methodName = ExtractArgString(obj, "methodName");
                }
                if (targetRef != null)
                {
                    if (_systemValues.ContainsKey(targetRef))
                    {
                        target = _systemValues[targetRef];
                    }
                }
                else
                {
                    target = state.GetComponent(currNode.Id);
                }
                if (obj.ContainsKey("args"))
                {
                    var argsArr = (JsonDictionaryArray) obj["args"];
                    for (int i = 0; i < argsArr.Items.Length; i++)
                    {
                        var currArg = argsArr.Items[i];
                        var action = JsonArgumentToAction(currNode, currArg, ser);
                        object coerced = null;
                        // Embedded-ref arguments resolve to existing objects instead of being
                        // coerced.
                        if (action.NewValue is DescriptionTreeNode && ((DescriptionTreeNode)action.NewValue).Type == "EmbeddedRef")
                        {
                            coerced = ResolveEmbeddedRef(container, (DescriptionTreeNode)action.NewValue);
                        }
                        else
                        {
                            coerced = GetCoercedValue(action, container, state);
                        }
                        // An exported type with a string specific type is an enum, so the string
                        // becomes the enum value.
                        if (action.PropertyMetadata.KnownType == TypeDescriptionWellKnownType.ExportedType && 
                            action.PropertyMetadata.SpecificType == "string")
                        {
                            coerced = CoerceToEnum(action.PropertyMetadata.SpecificExternalType, (string)coerced, action.PropertyMetadata);
                        }
                        arguments.Add(coerced);
                        argTypes.Add(action.PropertyMetadata);
                    }
                }

                TypeDescriptionMetadata returnMetadata = null;
                if (obj.ContainsKey("return"))
                {
                    var jsonItem = obj["return"];
                    var action = JsonArgumentToAction(currNode, jsonItem, ser);
                    returnMetadata = action.PropertyMetadata;
                }

                Adapter.ExecuteMethod(target, methodName, arguments.ToArray(), argTypes.ToArray(), (res) =>
                {
                    var serializedRes = SerializeReturnValue(res, returnMetadata);
                    onResult(serializedRes);
                });
            }
        }

        /// <summary>
        /// Same as the JSON overload, with arguments taken from the builder. A null builder does
        /// nothing.
        /// </summary>
        public void ExecuteMethod(object container, ComponentRendererMethodHelperBuilder builder, Action<string> onResult)
        {
            var pr = new JsonDictionaryParser();
            if (!_states.ContainsKey(container))
            {
                _states[container] = new ContainerState();
                _states[container].Container = container;
            }
            var state = _states[container];
            var ser = new DescriptionSerializer();
            ser.ThrowOnMissingDescription = IsProceedOnErrorEnabled;
            ser.ForcePascal = ShouldForcePascal();
            var currNode = this._currentDescription[container];
            object target = null;

            List<object> arguments = new List<object>();
            List<TypeDescriptionMetadata> argTypes = new List<TypeDescriptionMetadata>();
            if (builder != null)
            {
                string targetRef = builder.TargetRef;
                string methodName = builder.MethodName;
                if (targetRef != null)
                {
                    if (_systemValues.ContainsKey(targetRef))
                    {
                        target = _systemValues[targetRef];
                    }
                }
                else
                {
                    target = state.GetComponent(currNode.Id);
                }
                for (int i = 0, n = builder.GetArgumentCount(); i < n; i++)
                {
                    var currArg = builder.GetArgument(i);
                    var action = ArgumentBuilderToAction(currNode, currArg, ser);
                    object coerced = null;
                    if (action.NewValue is DescriptionTreeNode && ((DescriptionTreeNode)action.NewValue).Type == "EmbeddedRef")
                    {
                        coerced = ResolveEmbeddedRef(container, (DescriptionTreeNode)action.NewValue);
                    }
                    else
                    {
                        coerced = GetCoercedValue(action, container, state);
                    }
                    if (action.PropertyMetadata.KnownType == TypeDescriptionWellKnownType.ExportedType&&
                        action.PropertyMetadata.SpecificType == "string")
                    {
                        coerced = CoerceToEnum(action.PropertyMetadata.SpecificExternalType, (string)coerced, action.PropertyMetadata);
                    }
                    arguments.Add(coerced);
                    argTypes.Add(action.PropertyMetadata);
                }

                TypeDescriptionMetadata returnMetadata = null;
                if (builder.HasReturn())
                {
                    var action = ReturnBuilderToAction(currNode, builder.GetReturn());
                    returnMetadata = action.PropertyMetadata;
                }

                Adapter.ExecuteMethod(target, methodName, arguments.ToArray(), argTypes.ToArray(), (res) =>
                {
                    var serializedRes = SerializeReturnValue(res, returnMetadata);
                    onResult(serializedRes);
                });
            }
        }

        /// <summary>
        /// Lookup handlers answer first, and the first non-null answer wins. With refType "name"
        /// the fallback checks system values, then user values. Anything else gives null.
        /// </summary>
        private object ResolveEmbeddedRef(object container, DescriptionTreeNode node)
        {
            if (node.Type == "EmbeddedRef")
            {
                string refType = "uuid";
                string refValue = null;
                for (int i = 0; i < node.Items().Count; i++)
                {
                    if (node.Items()[i].PropertyName == "RefType")
                    {
                        refType = (string)node.Items()[i].Value;
                    }
                    if (node.Items()[i].PropertyName == "Value")
                    {
                        refValue = (string)node.Items()[i].Value;
                    }
                }
                if (refValue != null)
                {
                    for (int i = 0; i < this._lookupHandlers.Count; i++)
                    {
                        var result = this._lookupHandlers[i](container, refType, refValue);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    // default handling
                    if (refType == "name")
                    {
                        var key = refValue;
                        if (this._systemValues.ContainsKey(key))
                        {
                            return this._systemValues[key];
                        }
                        else if (this._userValues.ContainsKey(key))
                        {
                            return this._userValues[key];
                        }
                    }
                    return null;
                }
            }
            return null;
        }

        internal static double ConvertToDouble(object x)
        {
            if (x is DateTime) return ((DateTime)x).Ticks;
            return Convert.ToDouble(x);
        }

        /// <summary>
        /// Builds the reply envelope with knownType and any specific types, plus "result". Void and
        /// unlisted types get no "result". For example, a Number method returning 3 gives
        /// {"knownType":"Number","result":3}.
        /// </summary>
        private string SerializeReturnValue(object value, TypeDescriptionMetadata returnMetadata)
        {
            var result = new JsonDictionaryObject();
            if (returnMetadata == null)
            {
                return result.ToJson();
            }
            result["knownType"] = new JsonDictionaryValue { Type = JsonDictionaryValueType.StringValue, Value = returnMetadata.KnownType.ToString() };
            if (returnMetadata.SpecificType != null)
            {
                result["specificType"] = new JsonDictionaryValue { Type = JsonDictionaryValueType.StringValue, Value = returnMetadata.SpecificType };
            }
            if (returnMetadata.SpecificExternalType != null)
            {
                result["specificExternalType"] = new JsonDictionaryValue { Type = JsonDictionaryValueType.StringValue, Value = returnMetadata.SpecificExternalType };
            }
            if (returnMetadata.CollectionElementType != null)
            {
                result["collectionElementType"] = new JsonDictionaryValue { Type = JsonDictionaryValueType.StringValue, Value = returnMetadata.CollectionElementType };
            }
            var kt = returnMetadata.KnownType;
            switch (kt)
            {
                case TypeDescriptionWellKnownType.Number:
                    {
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = ConvertToDouble(value) };
                    }
                    break;
                case TypeDescriptionWellKnownType.String:
                    {
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = value == null ? null : value.ToString() };
                    }
                    break;
                case TypeDescriptionWellKnownType.Date:
                    {
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = value == null ? null : value.ToString() };
                    }
                    break;
                case TypeDescriptionWellKnownType.Brush:
                    {
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeBrush(value) };
                    }
                    break;
                case TypeDescriptionWellKnownType.Color:
                    {
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeColor(value) };
                    }
                    break;
                case TypeDescriptionWellKnownType.BrushCollection:
                    {
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeBrushCollection(value) };
                    }
                    break;
                case TypeDescriptionWellKnownType.Boolean:
                    {
                        // A null result cannot be unboxed to bool.
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.BooleanValue, Value = (bool)(value) };
                    }
                    break;
                case TypeDescriptionWellKnownType.Point:
                    {
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializePoint(value) };
                    }
                    break;
                case TypeDescriptionWellKnownType.Size:
                    {
                        // Size is stored as the item the adapter builds, not wrapped in a string
                        // value.
                        result["result"] = (JsonDictionaryItem)SerializeSize(value);
                    }
                    break;
                case TypeDescriptionWellKnownType.Rect:
                    {
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeRect(value) };
                    }
                    break;
                case TypeDescriptionWellKnownType.ColorCollection:
                    {
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeColorCollection(value) };
                    }
                    break;
                case TypeDescriptionWellKnownType.TimeSpan:
                    {
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeTimespan(value) };
                    }
                    break;
                case TypeDescriptionWellKnownType.DoubleCollection:
                    {
                        result["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeDoubleCollection(value) };
                    }
                    break;
                case TypeDescriptionWellKnownType.Void:
                    break;
                default:
                    break;
            }
                
            return result.ToJson();
        }

        private object SerializeDoubleCollection(object value)
        {
            return Adapter.SerializeDoubleCollection(value);
        }

        private object SerializeTimespan(object value)
        {
            return Adapter.SerializeTimespan(value);
        }

        private object SerializeColorCollection(object value)
        {
            return Adapter.SerializeColorCollection(value);
        }

        private object SerializeRect(object value)
        {
            return Adapter.SerializeRect(value);
        }

        private object SerializeSize(object value)
        {
            return Adapter.SerializeSize(value);
        }

        private object SerializePoint(object value)
        {
            return Adapter.SerializePoint(value);
        }

        private object SerializeBrushCollection(object value)
        {
            return Adapter.SerializeBrushCollection(value);
        }
        private object SerializeColor(object value)
        {
            return Adapter.SerializeColor(value);
        }

        private object SerializeBrush(object value)
        {
            return Adapter.SerializeBrush(value);
        }

        /// <summary>
        /// Builds a synthetic update named "*argument" on the root node so the normal coercion path
        /// can convert the argument. knownType is matched ignoring case; an unknown or missing name
        /// leaves the enum's default value.
        /// </summary>
        private DescriptionTreeAction JsonArgumentToAction(DescriptionTreeNode targetNode, JsonDictionaryItem arg, DescriptionSerializer ser)
        {
            var result = new DescriptionTreeAction { ActionType = DescriptionTreeActionType.UpdateProperty, TargetNode = targetNode, PropertyName = "*argument" };
            var metadata = new TypeDescriptionMetadata();
            metadata.PropertyName = "*argument";
            TypeDescriptionWellKnownType knownType;
            Enum.TryParse<TypeDescriptionWellKnownType>(ExtractArgString(arg, "knownType"), true, out knownType);
            metadata.KnownType = knownType;
            metadata.SpecificExternalType = ExtractArgString(arg, "specificExternalType");
            metadata.SpecificType = ExtractArgString(arg, "specificType");
            metadata.CollectionElementType = ExtractArgString(arg, "collectionElementType");
            result.PropertyMetadata = metadata;
            object val = null; ;
            val = ExtractArgValue(metadata, arg, ser);
            result.NewValue = val;
            return result;
        }

        private DescriptionTreeAction ArgumentBuilderToAction(DescriptionTreeNode targetNode, ComponentRendererMethodHelperArgumentBuilder argument, DescriptionSerializer ser)
        {
            var result = new DescriptionTreeAction { ActionType = DescriptionTreeActionType.UpdateProperty, TargetNode = targetNode, PropertyName = "*argument" };
            var metadata = new TypeDescriptionMetadata();
            metadata.PropertyName = "*argument";
            metadata.KnownType = argument.WellKnownType;
            metadata.SpecificExternalType =  argument.SpecificExternalType;
            metadata.SpecificType = argument.SpecificType;
            metadata.CollectionElementType = argument.CollectionElementType;
            result.PropertyMetadata = metadata;
            var val = ConvertArgValue(metadata.KnownType, metadata.SpecificType, metadata.SpecificExternalType, metadata.CollectionElementType, argument.Value, ser);
            result.NewValue = val;
            return result;
        }

        /// <summary>
        /// Return actions carry only metadata; the value stays null.
        /// </summary>
        private DescriptionTreeAction ReturnBuilderToAction(DescriptionTreeNode targetNode, ComponentRendererMethodHelperReturnBuilder argument)
        {
            var result = new DescriptionTreeAction { ActionType = DescriptionTreeActionType.UpdateProperty, TargetNode = targetNode, PropertyName = "*argument" };
            var metadata = new TypeDescriptionMetadata();
            metadata.PropertyName = "*argument";
            metadata.KnownType = argument.WellKnownType;
            metadata.SpecificExternalType = argument.SpecificExternalType;
            metadata.SpecificType = argument.SpecificType;
            metadata.CollectionElementType = argument.CollectionElementType;
            result.PropertyMetadata = metadata;
            object val = null;
            result.NewValue = val;
            return result;
        }


        /// <summary>
        /// A missing key gives null. Non-string values go through ToString, so 2 gives "2".
        /// </summary>
        private string ExtractArgString(JsonDictionaryItem arg, string v)
        {
            if (arg is JsonDictionaryObject)
            {
                JsonDictionaryObject obj = (JsonDictionaryObject)arg;
                if (obj.ContainsKey(v))
                {
                    return ((JsonDictionaryValue)obj[v]).Value?.ToString();
                }
            }
            return null;
        }

        private object ExtractArgValue(TypeDescriptionMetadata metadata, JsonDictionaryItem arg, DescriptionSerializer ser)
        {
            if (arg is JsonDictionaryObject)
            {
                JsonDictionaryObject obj = (JsonDictionaryObject)arg;
                if (obj.ContainsKey("value"))
                {
                    JsonDictionaryItem value = obj["value"] != null ? obj["value"] : null;
                    return ConvertArgValue(metadata.KnownType, metadata.SpecificType, metadata.SpecificExternalType, metadata.CollectionElementType, value, ser);
                }
            }
            return null;
        }

        /// <summary>
        /// JSON objects with "type" or "refType" are descriptions and become trees. Arrays become
        /// typed arrays converted element by element. Numbers become int, short or long when the
        /// external type says so. Strings for DateTime are parsed under the current culture.
        /// Everything else passes its raw value.
        /// </summary>
        private object ConvertArgValue(TypeDescriptionWellKnownType knownType, string specificType, string specificExternalType,
            string collectionElementType, object value, DescriptionSerializer ser)
        {
            if (value is JsonDictionaryObject)
            {
                var val = (JsonDictionaryObject)value;
                if (val.ContainsKey("type") || val.ContainsKey("refType"))
                {
                    DescriptionResult result = ser.Deserialize(Context, val.ToJson());
                    if (result != null)
                    {
                        var desc = result.Result;
                        return desc == null ? null : DescriptionTreeBuilder.CreateTreeWithOptions(this.Context, (Description)desc, this.PreserveKeyOrder);
                    }
                    return null;
                }
                else if (knownType == TypeDescriptionWellKnownType.Point)
                {
                    return DescriptionSerializer.ConvertObjToPoint(Context, val);
                }
                else if (knownType == TypeDescriptionWellKnownType.Rect)
                {
                    return DescriptionSerializer.ConvertObjToPoint(Context, val);
                }
                else if (knownType == TypeDescriptionWellKnownType.Size)
                {
                    return DescriptionSerializer.ConvertObjToPoint(Context, val);
                }
            }
            else if (value is JsonDictionaryArray)
            {
                var arrValue = (JsonDictionaryArray)value;
                var eleType = "string";
                bool isCollection = false;
                // The element type is "string" unless the known type is Array (external type) or
                // Collection (element type).
                if (knownType == TypeDescriptionWellKnownType.Array)
                {
                    eleType = specificExternalType;
                }
                if (knownType == TypeDescriptionWellKnownType.Collection)
                {
                    isCollection = true;
                    eleType = collectionElementType;
                }

                System.Collections.IList converted = null;
                // Primitive and described element types get a typed array; unknown types get
                // object[].
                if (IsPrimitiveType(eleType))
                {
                    converted = System.Array.CreateInstance(Context.GetPrimitiveType(eleType), arrValue.Items.Length);
                }
                else
                {
                    var elementObjectType = Context.GetDescriptionObjectType(eleType);
                    if (elementObjectType == null) { 
                        elementObjectType = Context.GetObjectType(eleType);
                        converted = new object[arrValue.Items.Length];
                    }
                    else
                    {
                        converted = System.Array.CreateInstance(elementObjectType, arrValue.Items.Length);
                    }
                }

                TypeDescriptionWellKnownType eleWkt;
                string eleSpecificType;
                string eleSpecificExternalType;
                string eleCollectionElementType;
                ExpandEleType(isCollection, eleType, specificType, specificExternalType, out eleWkt, out eleSpecificType, out eleSpecificExternalType, out eleCollectionElementType);
                if (arrValue.Items != null) {
                    for (int i = 0; i < arrValue.Items.Length; i++)
                    {
                        var itemValue = arrValue.Items[i];
                        var newObj = ConvertArgValue(eleWkt, eleSpecificType, eleSpecificExternalType, eleCollectionElementType, itemValue, ser);
                        converted[i] = newObj;
                    }
                }
                return converted;
            }
            else if (value is JsonDictionaryValue)
            {
                var valueItem = (JsonDictionaryValue) value;
                if (valueItem.Type == JsonDictionaryValueType.NumberValue)
                {
                    switch (specificExternalType)
                    {
                        case "int":
                            // Truncates, so 2.7 becomes 2.
                            return (int)(double)valueItem.Value;
                        case "short":
                            return (short)(double)valueItem.Value;
                        case "long":
                            return (long)(double)valueItem.Value;
                    }
                }
                else if (valueItem.Type == JsonDictionaryValueType.StringValue && specificExternalType == "DateTime")
                {
                    return DateTime.Parse((string)valueItem.Value);
                }
                return valueItem.Value;
            }
            return value;
        }

        /// <summary>
        /// Derives the metadata each array element is converted with. Collection elements are
        /// exported types named by the element type. A "string" stays plain unless specificType
        /// names something else, in which case it is an enum given as a string. "double" and "int"
        /// become numbers of that type. Unlisted names keep the parent's types as an exported type.
        /// </summary>
        private void ExpandEleType(bool isCollection, string eleType, string specificType, string specificExternalType,
            out TypeDescriptionWellKnownType eleWkt, out string eleSpecificType, out string eleSpecificExternalType, out string eleCollectionElementType)
        {
            if (isCollection)
            {
                eleWkt = TypeDescriptionWellKnownType.ExportedType;
                eleSpecificType = eleType;
                eleSpecificExternalType = null;
                eleCollectionElementType = null;
            }
            else {
                eleCollectionElementType = null;
                switch (specificExternalType)
                {
                    case "string":
                        if (specificType != null && specificType != "string")
                        {
                            eleWkt = TypeDescriptionWellKnownType.ExportedType;
                            eleSpecificType = "string";
                            eleSpecificExternalType = specificExternalType;
                        }
                        else
                        {
                            eleWkt = TypeDescriptionWellKnownType.String;
                            eleSpecificType = null;
                            eleSpecificExternalType = null;
                        }
                        return;
                    case "double":
                        eleWkt = TypeDescriptionWellKnownType.Number;
                        eleSpecificType = "double";
                        eleSpecificExternalType = "double";
                        break;
                    case "int":
                        eleWkt = TypeDescriptionWellKnownType.Number;
                        eleSpecificType = "int";
                        eleSpecificExternalType = "int";
                        break;
                    case "long":
                        eleWkt = TypeDescriptionWellKnownType.Number;
                        eleSpecificType = "double";
                        eleSpecificExternalType = "double";
                        break;
                    case "bool":
                        eleWkt = TypeDescriptionWellKnownType.Number;
                        eleSpecificType = "double";
                        eleSpecificExternalType = "double";
                        break;
                    default:
                        eleWkt = TypeDescriptionWellKnownType.ExportedType;
                        eleSpecificType = specificType;
                        eleSpecificExternalType = specificExternalType;
                        break;
                }
            }
        }

        /// <summary>
        /// Answers with the value of a named ref; a ref with no value answers null. A name no ref
        /// uses yet is answered from system values at once if present. Otherwise it is retried when
        /// the container is idle, and answered with null if it is still unknown then.
        /// </summary>
        public void ResolveRefValue(object container, string refName, Action<object> onResolve)
        {
            OnUIThread(container, () =>
            {
                if (!_states.ContainsKey(container))
                {
                    _states.Add(container, new ContainerState { Container = container });
                }
                var state = _states[container];
                if (!HasRef(refName))
                {
                    // ID refs such as "hexId.0" can potentially provide the system value 
                    // immediately, or just not exist at all, but only during idle time...
                    if (_systemValues.ContainsKey(refName))
                    {
                        onResolve(_systemValues[refName]);
                    }
                    else
                    {
                        if (!IsIdle(container))
                        {
                            // The retry calls back into this method, which queues itself again
                            // while the container stays busy.
                            QueueForIdle(container, () =>
                            {
                                ResolveRefValue(container, refName, onResolve);
                            });
                        }
                        else
                        {
                            onResolve(null);
                        }
                    }
                    return;
                }
                var r = GetRef(refName);
                var result = GetRefValue(r);
                onResolve(result);
            });
        }

        /// <summary>
        /// Reverse lookup of the name last stored for a value object. Null and unknown values
        /// answer null.
        /// </summary>
        public void ResolveRefName(object container, object refValue, Action<string> onResolve)
        {
            OnUIThread(container, () =>
            {
                if (!_states.ContainsKey(container))
                {
                    _states.Add(container, new ContainerState { Container = container });
                }
                var state = _states[container];
                if (refValue != null && _refNameLookup.ContainsKey(refValue))
                {
                    onResolve(_refNameLookup[refValue]);
                    return;
                }

                onResolve(null);
            });
        }

        /// <summary>
        /// Values given here are always user values and are stored on the UI thread.
        /// </summary>
        public void ProvideRefValue(object container, string refName, object value)
        {
            OnUIThread(container, () =>
            {
                if (!_states.ContainsKey(container))
                {
                    _states.Add(container, new ContainerState { Container = container });
                }
                var state = _states[container];
                this.ProvideRefValueCore(container, refName, value, true);
            });
        }

        public void RemoveRefValue(object container, string refName)
        {
            OnUIThread(container, () =>
            {
                if (!_states.ContainsKey(container))
                {
                    _states.Add(container, new ContainerState { Container = container });
                }
                var state = _states[container];
                this.RemoveRefValueCore(container, refName, true);
            });
        }
        /// <summary>
        /// Names are collected first because RemoveRefValueCore deletes from _refs while it runs.
        /// </summary>
        private void RemoveUnusedRefs(object container)
        {
            var state = _states[container];
            List<string> refNames = new List<string>();
            foreach (var rName2 in _refs.Keys)
            {
                if (_refs[rName2].RefCount == 0)
                {
                    refNames.Add(rName2);
                }
            }
            for (int i = 0; i < refNames.Count; i++)
            {
                // _refs keys are already full names. Namespacing is switched off during the
                // removal so a prefix is not added twice, then restored.
                bool ns = this.ShouldNamespaceSystemRefValues;
                this.ShouldNamespaceSystemRefValues = false;
                // Removed as a user value when one exists, otherwise as a system value.
                this.RemoveRefValueCore(container, refNames[i], this._userValues.ContainsKey(refNames[i]));
                this.ShouldNamespaceSystemRefValues = ns;
                // Cleanup listeners receive each removed name after its value is gone.
                if (_cleanupHandlers != null && _cleanupHandlers.Count > 0)
                {
                    for (int j = 0; j < _cleanupHandlers.Count; j++)
                    {
                        _cleanupHandlers[j](container, refNames[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Removes user values only. System values from named components stay.
        /// </summary>
        public void ClearRefValues(object container)
        {
             OnUIThread(container, () =>
             {
                 if (!_states.ContainsKey(container))
                 {
                     _states.Add(container, new ContainerState { Container = container });
                 }
                 var state = _states[container];
                 this.ClearUserRefValues();
             });
        }

        /// <summary>
        /// A container with no entries in these maps counts as idle.
        /// </summary>
        private bool IsIdle(object container)
        {
            if (this._actionsRunning.ContainsKey(container) && this._actionsRunning[container]) {
                return false;
            }
            if (this._queuedActions.ContainsKey(container) && this._queuedActions[container].Count > 0) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the action at once when the container is idle; otherwise holds it until DoActions
        /// empties the queue.
        /// </summary>
        public void QueueForIdle(object container, Action action)
        {
            OnUIThread(container, () =>
            {
                if (IsIdle(container))
                {
                    action();
                }
                else
                {
                    if (!this._idleActions.ContainsKey(container))
                    {
                        this._idleActions[container] = new List<Action>();
                    }
                    this._idleActions[container].Add(action);
                }
            });
        }

        /// <summary>
        /// The list is copied and cleared before running, so an action that queues more idle work
        /// does not change the list being iterated.
        /// </summary>
        public void TryFlushIdleActions(object container)
        {
            if (IsIdle(container) && this._idleActions.ContainsKey(container))
            {
                var actions = new List<Action>(this._idleActions[container]);
                this._idleActions[container].Clear();
                for (int i = 0; i < actions.Count; i++)
                {
                    actions[i]();
                }
            }
        }
        private void RenderDiff(object container, List<DescriptionTreeAction> diff)
        {
            var state = _states[container];
            ProcessActions(container, state, diff);
        }

        /// <summary>
        /// With proceed-on-error an exception clears the running flag so later batches are not
        /// blocked. The failing action was already dequeued; the rest of its batch stays for the
        /// next run.
        /// </summary>
        void ResumeActions(object container, ContainerState state)
        {
            if (IsProceedOnErrorEnabled)
            {
                try
                {
                    DoActions(container, state, true);
                }
                catch (Exception)
                {
                    this._actionsRunning[container] = false;
                }
            }
            else
            {
                DoActions(container, state, true);
            }
        }

        /// <summary>
        /// Same error handling as ResumeActions, for a fresh run that may not enter while another
        /// is active.
        /// </summary>
        void TryActions(object container, ContainerState state)
        {
            if (IsProceedOnErrorEnabled)
            {
                try
                {
                    DoActions(container, state, false);
                }
                catch (Exception)
                {
                    this._actionsRunning[container] = false;
                }
            }
            else
            {
                DoActions(container, state, false);
            }
        }

        /// <summary>
        /// Works through this container's queue of diff batches in order, where each batch is an
        /// inner queue of actions. An action that returns false is a root change the adapter
        /// finishes later. It stops the loop, and the rest of that batch stays queued until
        /// ResumeActions re-enters with fromSleep set.
        /// </summary>
        private void DoActions(object container, ContainerState state, bool fromSleep)
        {
            // A fresh call returns at once while a run is in progress or suspended. New batches
            // therefore wait behind the suspended one instead of being applied out of order. Only
            // a resume may re-enter.
            if (!fromSleep && _actionsRunning.ContainsKey(container) && _actionsRunning[container])
            {
                return;
            }
            this._actionsRunning[container] = true;
            bool success = true;
            // Requires an entry in _queuedActions, which ProcessActions creates before calling in.
            // Empty batches come from diffs with no actions and are dropped here, so the Peek
            // below always sees work.
            while (_queuedActions[container].Count > 0 && _queuedActions[container].Peek().Count < 1)
            {
                _queuedActions[container].Dequeue();
            }
            while (_queuedActions[container].Count > 0)
            {

                var innerQueue = _queuedActions[container].Peek();
                while (innerQueue.Count > 0)
                {
                    // The action leaves the queue before it runs. An action that suspends or
                    // throws is therefore not repeated; only the actions after it remain.
                    var action = innerQueue.Dequeue();

                    success = ProcessAction(container, state, action);
                    if (!success)
                    {
                        break;
                    }
                }

                // The drained batch stays at the head while empty. It is removed here together
                // with any other empty batches.
                if (success && _queuedActions[container].Count > 0)
                {
                    while (_queuedActions[container].Count > 0 && _queuedActions[container].Peek().Count < 1)
                    {
                        _queuedActions[container].Dequeue();
                    }
                }
                else
                {
                    break;
                }
            }
            // On a suspension the running flag stays true. TryActions then keeps returning early
            // until the adapter's callback resumes the loop.
            if (success)
            {
                this._actionsRunning[container] = false;
            }
            // Idle means nothing is running and no batches are left. Deferred work such as ref
            // lookups waits for this point.
            if (IsIdle(container))
            {
                this.TryFlushIdleActions(container);
            }
        }

        /// <summary>
        /// Each diff becomes one batch, appended behind any suspended or waiting batches.
        /// </summary>
        private void ProcessActions(object container, ContainerState state, List<DescriptionTreeAction> actions)
        {
            var outerQueue = new Queue<DescriptionTreeAction>();
            for (int i = 0; i < actions.Count; i++)
            {
                outerQueue.Enqueue(actions[i]);
            }
            if (!this._queuedActions.ContainsKey(container))
            {
                this._queuedActions.Add(container, new Queue<Queue<DescriptionTreeAction>>());
            }
            this._queuedActions[container].Enqueue(outerQueue);
            TryActions(container, state);
        }

        /// <summary>
        /// Bypasses the queue and ignores suspension results. It applies the initial properties of
        /// a freshly created object before anything else uses it.
        /// </summary>
        private void ProcessActionsImmediate(object container, ContainerState state, List<DescriptionTreeAction> actions)
        {
            for (int i = 0; i < actions.Count; i++)
            {
                ProcessAction(container, state, actions[i]);
            }
        }

        /// <summary>
        /// Unknown action types count as done.
        /// </summary>
        private bool ProcessAction(object container, ContainerState state, DescriptionTreeAction action)
        {
            switch (action.ActionType)
            {
                case DescriptionTreeActionType.ClearItems:
                    return ProcessClearItemsAction(container, state, action);
                case DescriptionTreeActionType.InsertItem:
                    return ProcessInsertItemAction(container, state, action);
                case DescriptionTreeActionType.RemoveItem:
                    return ProcessRemoveItemAction(container, state, action);
                case DescriptionTreeActionType.ReplaceItem:
                    return ProcessReplaceItemAction(container, state, action);
                case DescriptionTreeActionType.ResetProperty:
                    return ProcessResetPropertyAction(container, state, action);
                case DescriptionTreeActionType.UpdateProperty:
                    return ProcessUpdatePropertyAction(container, state, action);
            }
            return true;
        }

        private bool ProcessUpdatePropertyAction(object container, ContainerState state, DescriptionTreeAction action)
        {
            var target = GetTarget(container, state, action);
            UpdatePropertyOnTarget(container, state, action, target);
            return true;
        }

        private bool UpdatePropertyOnTarget(object container, ContainerState state, DescriptionTreeAction action, object target)
        {
            var newValue = GetCoercedValue(action, container, state);
            newValue = this.Transformer.Transform(Platform, newValue, action);
            bool updatePropertyWasHandled = false;
            // Every listener is called even after one reports the update handled. Any true result
            // skips the default assignment.
            if (this._targetUpdatingHandlers != null && this._targetUpdatingHandlers.Count > 0)
            {
                for (int i = 0; i < this._targetUpdatingHandlers.Count; i++)
                {
                    var handler = this._targetUpdatingHandlers[i];
                    var propPath = this.GetPropertyPath(container, action);
                    if (handler(propPath, target, newValue))
                    {
                        updatePropertyWasHandled = true;
                    }
                }
            }
            // Type is consumed when the object is created, so it is never assigned as a property.
            if (action.PropertyName == "Type" || action.PropertyName == "type")
            {
                updatePropertyWasHandled = true; // handled by deserialization specifically
            }
            if (updatePropertyWasHandled)
            {
                return true;
            }
            // Collection properties go to the adapter as a whole rather than being assigned.
            if (action.PropertyMetadata != null &&
                action.PropertyMetadata.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                SetOrUpdateCollectionOnTarget(container, state, action.GetPlatformPropertyName(Platform), action.PropertyMetadata, newValue, target);
            }
            else
            {
                SetPropertyOnTarget(container, state, action.GetPlatformPropertyName(Platform), action.PropertyMetadata, newValue, action.OldValue, target);
            }
            return true;
        }

        /// <summary>
        /// Builds a dotted path from the root tree to the property, with collection positions in
        /// brackets. "Brush" on the second element of "Series" under the root gives
        /// "Series[1].Brush"; a property of the root itself gives just its name.
        /// </summary>
        private string GetPropertyPath(object container, DescriptionTreeAction action)
        {
            var node = action.TargetNode;
            string path = "";
            if (node != this._currentDescription[container])
            {
                path = GetPathToNode(container, node);
            }
            if (path.Length > 0)
            {
                path += ".";
            }
            path += action.PropertyName;
            return path;
        }

        private string GetPathToNode(object container, DescriptionTreeNode node)
        {
            if (node == null)
            {
                return "";
            }
            // A node not found in the current tree yields an empty path, so only the property name
            // is reported.
            Tuple<Boolean, string> result = GetPathToNodeHelper("", this._currentDescription[container], node);
            if (result.Item1)
            {
                return result.Item2;
            }
            return "";
        }
        private Tuple<Boolean, string> GetPathToNodeHelper(string currPath, DescriptionTreeNode currNode, DescriptionTreeNode findNode)
        {
            // The root is matched by reference, and children below are matched by Id.
            if (currNode == findNode)
            {
                return new Tuple<bool, string>(true, currPath);
            }
            if (currPath.Length > 0)
            {
                currPath += ".";
            }
            var children = currNode.Items();
            for (int i = 0; i < children.Count; i++)
            {
                var childItem = children[i];
                if (childItem.Value is DescriptionTreeNode)
                {
                    if (((DescriptionTreeNode)childItem.Value).Id == findNode.Id)
                    {
                        currPath += childItem.PropertyName;
                        return new Tuple<bool, string>(true, currPath);
                    }
                    var childPath = currPath + childItem.PropertyName;
                    Tuple<bool, string> result = GetPathToNodeHelper(childPath, ((DescriptionTreeNode)childItem.Value), findNode);
                    if (result.Item1)
                    {
                        return result;
                    }
                }
                if (childItem.Metadata != null && childItem.Metadata.KnownType == TypeDescriptionWellKnownType.Collection)
                {
                    // Collection values in the tree must be object arrays, or this cast fails.
                    var childArray = (Object[])(childItem.Value);
                    for (int j = 0; j < childArray.Length; j++)
                    {
                        if (childArray[j] is DescriptionTreeNode)
                        {
                            DescriptionTreeNode childNode = (DescriptionTreeNode)childArray[j];
                            if (childNode.Id == findNode.Id)
                            {
                                currPath = currPath + childItem.PropertyName + "[" + j + "]";
                                return new Tuple<bool, string>(true, currPath);
                            }
                            var childPath = currPath + childItem.PropertyName + "[" + j + "]";
                            Tuple<bool, string> result = GetPathToNodeHelper(childPath, childNode, findNode);
                            if (result.Item1)
                            {
                                return result;
                            }
                        }
                    }
                }
            }
            return new Tuple<bool, string>(false, currPath);
        }

        private bool SetOrUpdateCollectionOnTarget(object container, ContainerState state, string propertyName, TypeDescriptionMetadata propertyMetadata, object value, object target)
        {
            if (this._updatingHandlers.ContainsKey(propertyName))
            {
                var handlers = (List<ComponentRendererPropertyUpdatingHandler>)this._updatingHandlers[propertyName];
                foreach (ComponentRendererPropertyUpdatingHandler handler in handlers)
                {
                    handler(propertyName, target, value);
                }
            }
            Adapter.SetOrUpdateCollectionOnTarget(container, propertyName, propertyMetadata, Context, target, value);
            return true;
        }

        /// <summary>
        /// Null metadata passes the value through unchanged. DataTemplate, IList and Void always
        /// give null.
        /// </summary>
        private object GetCoercedValue(DescriptionTreeAction action, object container, ContainerState state)
        {
            if (action.PropertyMetadata == null) { return action.NewValue; }
            switch (action.PropertyMetadata.KnownType)
            {
                case TypeDescriptionWellKnownType.Array: return CoerceToArray(action, container, state);
                case TypeDescriptionWellKnownType.Boolean: return CoerceToBoolean(action);
                case TypeDescriptionWellKnownType.Brush: return CoerceToBrush(action);
                case TypeDescriptionWellKnownType.BrushCollection: return CoerceToBrushCollection(action);
                case TypeDescriptionWellKnownType.DoubleCollection: return CoerceToDoubleCollection(action);
                case TypeDescriptionWellKnownType.Collection: return CoerceToArray(action, container, state);
                case TypeDescriptionWellKnownType.Color: return CoerceToColor(action);
                case TypeDescriptionWellKnownType.ColorCollection: return CoerceToColorCollection(action);
                case TypeDescriptionWellKnownType.DataRef: return SetUpDataRef(action, state);
                case TypeDescriptionWellKnownType.TemplateRef: return SetUpTemplateRef(action, state);
                case TypeDescriptionWellKnownType.DataTemplate: return null;
                case TypeDescriptionWellKnownType.Date: return CoerceToDate(action);
                case TypeDescriptionWellKnownType.EventRef: return SetUpEventRef(action, state);
                case TypeDescriptionWellKnownType.ExportedType: return CoerceToExportedType(action, container, state);
                case TypeDescriptionWellKnownType.IList: return null;
                case TypeDescriptionWellKnownType.MethodRef: return SetUpMethodRef(action, state);
                case TypeDescriptionWellKnownType.Number: return CoerceToNumber(action);
                case TypeDescriptionWellKnownType.Point: return CoerceToPoint(action);
                case TypeDescriptionWellKnownType.Rect: return CoerceToRect(action);
                case TypeDescriptionWellKnownType.Size: return CoerceToSize(action);
                case TypeDescriptionWellKnownType.String: return CoerceToString(action);
                case TypeDescriptionWellKnownType.TimeSpan: return CoerceToTimeSpan(action);
                case TypeDescriptionWellKnownType.Unknown: return CoerceUnknown(action, container, state);
                case TypeDescriptionWellKnownType.Void: return null;
            };
            return null;
        }

        private object CoerceUnknown(DescriptionTreeAction action, object container, ContainerState state)
        {
            return CoerceUnknownValue(action.NewValue, action, container, state);
        }

        /// <summary>
        /// Embedded refs resolve through CreateObject; other values pass unchanged.
        /// </summary>
        object CoerceUnknownValue(object value, DescriptionTreeAction action, object container, ContainerState state)
        {
            if (value is DescriptionTreeNode) {
                DescriptionTreeNode child = (DescriptionTreeNode)value;
                if (child.Type == "EmbeddedRef") {
                    return CreateObject(child.Type, value, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
                }
            }
            return value;
        }

        internal virtual object CoerceToTimeSpan(DescriptionTreeAction action)
        {
            return action.NewValue;
        }

        private object CoerceToString(DescriptionTreeAction action)
        {
            if (action.NewValue == null) { return null; }
            return action.NewValue.ToString();
        }

        internal virtual object CoerceToSize(DescriptionTreeAction action)
        {
            var desc = (SizeDescription)action.NewValue;
            return Adapter.CoerceToSize(desc);
        }

        internal virtual object CoerceToRect(DescriptionTreeAction action)
        {
            var desc = (RectDescription)action.NewValue;
            return Adapter.CoerceToRect(desc);
        }

        internal virtual object CoerceToPoint(DescriptionTreeAction action)
        {
            var desc = (PointDescription)action.NewValue;
            return Adapter.CoerceToPoint(desc);
        }

        /// <summary>
        /// Null becomes NaN for double or float types and a boxed int 0 otherwise. Values must be a
        /// boxed double or int. An int is widened first so the narrowing below can cast from
        /// double.
        /// </summary>
        private object CoerceToNumber(DescriptionTreeAction action)
        {
            if (action.NewValue == null)
            {
                if (action.PropertyMetadata != null &&
                    (action.PropertyMetadata.SpecificType == "double" || action.PropertyMetadata.SpecificType == "float" ||
                     action.PropertyMetadata.SpecificExternalType == "double" || action.PropertyMetadata.SpecificExternalType == "float"))
                {
                    return Double.NaN;
                }
                else
                {
                    return 0;
                }
            }
            object o = action.NewValue;
            if (o is int)
            {
                o = (double)(int)o;
            }

            if (action.PropertyMetadata != null && action.PropertyMetadata.SpecificExternalType != null)
            {
                switch (action.PropertyMetadata.SpecificExternalType)
                {
                    // Narrowing truncates toward zero, so 3.9 with "int" becomes 3. Out-of-range
                    // values are not detected.
                    case "int": o = (int)(double)o; break;
                    case "float": o = (float)(double)o; break;
                    case "short": o = (short)(double)o; break;
                    case "long": o = (long)(double)o; break;
                    case "decimal": o = (decimal)(double)o; break;
                    default: break;
                }
            }
            return o;
        }

        /// <summary>
        /// One DescriptionRef exists per name. Every property bound to that name shares it and
        /// receives the same notifications.
        /// </summary>
        internal DescriptionRef CreateRef(string name)
        {
            if (_refs.ContainsKey(name))
            {
                return _refs[name];
            }
            var result = new DescriptionRef(name);
            _refs.Add(name, result);
            return result;
        }

        private object SetUpMethodRef(DescriptionTreeAction action, ContainerState state)
        {
            if (action.NewValue != null)
            {
                return this.CreateRef((String)action.NewValue);
            }
            return null;
        }

        /// <summary>
        /// A node's Type names the concrete subtype to create and overrides the declared type.
        /// </summary>
        private object CoerceToExportedType(DescriptionTreeAction action, object container, ContainerState state)
        {
            var specificType = action.PropertyMetadata.SpecificType;
            if (specificType == null)
            {
                specificType = action.PropertyMetadata.SpecificExternalType;
            }
            if (action.NewValue is DescriptionTreeNode)
            {
                var node = (DescriptionTreeNode)action.NewValue;
                if (node.Has("Type"))
                {
                    specificType = (string)node.Get("Type").Value;
                }
            }
            return CreateObject(specificType, action.NewValue, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
        }

        private object SetUpEventRef(DescriptionTreeAction action, ContainerState state)
        {
            if (action.NewValue != null)
            {
                return this.CreateRef((String)action.NewValue);
            }
            return null;
        }
        private object CoerceToDate(DescriptionTreeAction action)
        {
            return (DateTime)action.NewValue;
        }


        private object SetUpDataRef(DescriptionTreeAction action, ContainerState state)
        {
            if (action.NewValue != null)
            {
                return this.CreateRef((String)action.NewValue);
            }
            return null;
        }
        private object SetUpTemplateRef(DescriptionTreeAction action, ContainerState state)
        {
            if (action.NewValue != null)
            {
                return this.CreateRef((String)action.NewValue);
            }
            return null;
        }
        protected virtual object ToColor(string color)
        {
            return Adapter.CoerceToColor(color);
        }
        /// <summary>
        /// Elements must be strings; a null collection stays null.
        /// </summary>
        private object CoerceToColorCollection(DescriptionTreeAction action)
        {
            var vals = ((Object[])(action.NewValue));
            if (vals == null)
            {
                return null;
            }
            var converted = new Object[vals.Length];
            for (int i = 0; i < vals.Length; i++)
            {
                converted[i] = ToColor((String)vals[i]);
            }
            return Context.CreateColorCollection(converted);
        }
        private object CoerceToColor(DescriptionTreeAction action)
        {
            return ToColor((String)action.NewValue);
        }
        private object CoerceToBrushCollection(DescriptionTreeAction action)
        {
            var vals = ((Object[])(action.NewValue));
            if (vals == null)
            {
                return null;
            }
            var converted = new Object[vals.Length];
            for (int i = 0; i < vals.Length; i++)
            {
                converted[i] = ToBrush((String)vals[i]);
            }
            return Context.CreateBrushCollection(converted);
        }
        /// <summary>
        /// Elements must be boxed doubles; a null collection stays null.
        /// </summary>
        private object CoerceToDoubleCollection(DescriptionTreeAction action)
        {
            var vals = ((Object[])(action.NewValue));
            if (vals == null)
            {
                return null;
            }
            var converted = new Object[vals.Length];
            for (int i = 0; i < vals.Length; i++)
            {
                converted[i] = (double)vals[i];
            }
            return Context.CreateDoubleCollection(converted);
        }
        protected virtual object ToBrush(string v)
        {
            return Adapter.CoerceToBrush(v);
        }
        private object CoerceToBrush(DescriptionTreeAction action)
        {
            return ToBrush((String)action.NewValue);
        }
        private object CoerceToBoolean(DescriptionTreeAction action)
        {
            return (bool)action.NewValue;
        }

        public void AddTargetPropertyUpdatingListener(ComponentRendererTargetPropertyUpdatingHandler handler)
        {
            _targetUpdatingHandlers.Add(handler);
        }
        public void RemoveTargetPropertyUpdatingListener(ComponentRendererTargetPropertyUpdatingHandler handler)
        {
            _targetUpdatingHandlers.Remove(handler);
        }

        public void AddPropertyUpdatingListener(string propertyName, ComponentRendererPropertyUpdatingHandler handler)
        {
            if (!_updatingHandlers.ContainsKey(propertyName))
            {
                _updatingHandlers.Add(propertyName, new List<ComponentRendererPropertyUpdatingHandler>());
            }
            _updatingHandlers[propertyName].Add(handler);
        }

        public void AddReferenceLookupListener(ComponentRendererReferenceLookupHandler handler)
        {
            _lookupHandlers.Add(handler);
        }

        public void RemoveReferenceLookupListener(ComponentRendererReferenceLookupHandler handler)
        {
            _lookupHandlers.Remove(handler);
        }

        /// <summary>
        /// A property's listener list is dropped once its last listener is removed.
        /// </summary>
        public void RemovePropertyUpdatingListener(string propertyName, ComponentRendererPropertyUpdatingHandler handler)
        {
            if (_updatingHandlers.ContainsKey(propertyName))
            {
                _updatingHandlers[propertyName].Remove(handler);
                if (_updatingHandlers[propertyName].Count == 0)
                {
                    _updatingHandlers.Remove(propertyName);
                }
            }
        }
        public void AddNamespaceLookupListener(ComponentNamespaceLookupHandler handler)
        {
            _namespaceLookupHandlers.Add(handler);
        }

        public void RemoveNamespaceLookupListener(ComponentNamespaceLookupHandler handler)
        {
            _namespaceLookupHandlers.Remove(handler);
        }

        public void AddCleanupListener(ComponentCleanupHandler handler)
        {
            if (_cleanupHandlers == null)
            {
                _cleanupHandlers = new List<ComponentCleanupHandler>();
            }
            _cleanupHandlers.Add(handler);
        }

        public void RemoveCleanupListener(ComponentCleanupHandler handler)
        {
            if (_cleanupHandlers != null)
            {
                _cleanupHandlers.Remove(handler);
            }
        }
        /// <summary>
        /// The element type comes from CollectionElementType for collections, otherwise from
        /// SpecificType, then SpecificExternalType. A node's own Type overrides it for that
        /// element.
        /// </summary>
        private object CoerceToArray(DescriptionTreeAction action, object container, ContainerState state)
        {
            if (action.NewValue == null)
            {
                return null;
            }
            var newItems = (System.Collections.IList)action.NewValue;
            var values = new List<object>();
            String specificType = action.PropertyMetadata.SpecificType;
            if (specificType == null)
            {
                specificType = action.PropertyMetadata.SpecificExternalType;
            }
            if (action.PropertyMetadata.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                 specificType = action.PropertyMetadata.CollectionElementType;
                if (specificType == null)
                {
                    specificType = action.PropertyMetadata.SpecificExternalType;
                }
            }
            foreach (var item in newItems)
            {
                string elementSpecificType = specificType;
                if (item is DescriptionTreeNode)
                {
                    var node = (DescriptionTreeNode)item;
                    if (node.Has("Type"))
                    {
                        elementSpecificType = (string)node.Get("Type").Value;
                    }
                }
                var newObj = CreateObject(elementSpecificType, item, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
                values.Add(newObj);
            }
            // The array type follows the collection-level type, so "double" gives double[] and
            // every created element must fit it.
            var newArray = (System.Collections.IList)(Activator.CreateInstance(GetObjectTypeForArray(specificType).MakeArrayType(), values.Count));
            for (int i = 0; i < newArray.Count; i++)
            {
                newArray[i] = values[i];
            }
            return newArray;
        }
        
        /// <summary>
        /// Common aliases map directly; any other name must be known to the context.
        /// </summary>
        protected virtual Type GetObjectTypeForArray(string specificType) {
        switch (specificType)
            {
                case "string":
                    return typeof(string);
                    case "double":
                 return typeof(double);
                 case "int":
                 return typeof(int);
                 case "object":
                 return typeof(System.Object);
                 case "bool":
                 return typeof(bool);
                 default:
                    {
                      return this.Context.GetObjectType(specificType);
                    }
            }
        }

            /// <summary>
            /// Ref-valued properties are bound rather than copied. The target gets the current
            /// value when one exists; otherwise the adapter is told the ref is pending. A change
            /// handler then keeps the property in step with later values.
            /// </summary>
            private void SetPropertyOnTarget(object container, ContainerState state, string propertyName, TypeDescriptionMetadata metadata, object value, object oldValue, object target)
        {
            if (value is DescriptionRef)
            {
                DescriptionRef descRef = (DescriptionRef)value;
                bool skipRefUpdate = false;

                // If the previous description value named the same ref, the existing registration
                // is kept. If it named a different ref, this target is unregistered from that ref
                // first.
                if (oldValue != null && oldValue is string)
                {
                    if (HasRef((string)oldValue))
                    {
                        var r = GetRef((string)oldValue);
                        if (r.Equals(value))
                        {
                            skipRefUpdate = true;
                        }
                        else
                        {
                            r.UnregisterValueChanged(container, target, propertyName);
                        }
                    }
                }
                if (HasRefValue((DescriptionRef)value))
                {
                    var dr = (DescriptionRef)value;
                    if (dr.Name != null && dr.Name.Length > 0)
                    {
                        // Marks the ref as backed by a system value before the adapter receives
                        // it.
                        if (_systemValues.ContainsKey(dr.Name))
                            dr.HasSystemValue = true;
                    }
                    value = GetRefValue((DescriptionRef)value);
                    SetPropertyValue(target, propertyName, metadata, value, oldValue, dr);
                }
                else
                {
                    // No value yet. The handler registered below sets the property once a value is
                    // provided.
                    Adapter.OnPendingRef(target, propertyName, metadata, (DescriptionRef)value);
                }
                DescriptionRefValueChangedEventHandler handler = null;
                handler = (rf, args) =>
                {
                    var descRef2 = (DescriptionRef)rf;
                    if (descRef2.Name != null && descRef2.Name.Length > 0) {
                        if (_systemValues.ContainsKey(descRef2.Name))
                            descRef2.HasSystemValue = true;
                    }
                    var newValue = GetRefValue((DescriptionRef) rf);
                    SetPropertyValue(target, propertyName, metadata, newValue, args.OldValue, descRef2);
                };
                if (!skipRefUpdate)
                {
                    descRef.RegisterValueChanged( container, target, propertyName, handler);
                    // value is still the ref only when no value was stored, so resolvers are asked
                    // only for pending refs.
                    if (value is DescriptionRef)
                    {
                        var useRef = (DescriptionRef)value;
                        if (useRef.Name!=null && useRef.Name.Length > 0)
                        {
                            var result = TryResolveReference(useRef.Name);
                            if (result != null && result.Found)
                            {
                                var refValue = result.ReferenceValue;
                                // Goes through ProvideRefValue, so the answer is stored as a user
                                // value on the UI thread. It reaches the target through the
                                // handler registered above.
                                ProvideRefValue(container, useRef.Name, refValue);
                            }
                        }
                    }
                }
                return;
            }
            SetPropertyValue(target, propertyName, metadata, value, oldValue, null);
        }

        internal bool HasUserRef(string name)
        {
            return this._userValues.ContainsKey(name);
        }

        public bool ShouldNamespaceSystemRefValues { get; set; }

        /// <summary>
        /// Stores a ref value. User values are kept under the plain name and indexed by value for
        /// ResolveRefName, with the old value's index entry dropped. System values may get a
        /// namespace prefix. Either way, a ref with the final name is notified with the old and new
        /// value.
        /// </summary>
        internal void ProvideRefValueCore(object container, string name, object value, bool isUserValue)
        {
            object oldValue = null;
            if (isUserValue)
            {
                if (_userValues.ContainsKey(name))
                {
                    oldValue = _userValues[name];
                }
                // A null value is stored too, so HasRefValue reports the name as present.
                _userValues[name] = value;
                if (value != null) {
                    if (oldValue != null && _refNameLookup.ContainsKey(oldValue)) {
                        _refNameLookup.Remove(oldValue);
                    }
                    _refNameLookup[value] = name;
                }

            }
            else
            {
                // Every namespace handler runs, but only the last one's result counts, and an
                // empty result leaves the name unprefixed. For example, a handler returning
                // "page1" stores "grid" as "page1/grid".
                if (this.ShouldNamespaceSystemRefValues)
                {
                    string ns = "";
                    if (_namespaceLookupHandlers != null && _namespaceLookupHandlers.Count > 0) {
                        for (int i = 0; i < _namespaceLookupHandlers.Count; i++) {
                            ns = _namespaceLookupHandlers[i](container);
                        }
                    }
                    if (!string.IsNullOrEmpty(ns))
                    {
                        name = ns + "/" + name;
                    }
                }
                if (_systemValues.ContainsKey(name))
                {
                    oldValue = _systemValues[name];
                }
                _systemValues[name] = value;
                if (value != null) {

                    _refNameLookup[value] = name;
                }
                if (_refs.ContainsKey(name))
                {
                    _refs[name].HasSystemValue = true;
                }
            }
            // Uses the possibly prefixed name, so only a ref created under that same full name is
            // notified.
            if (_refs.ContainsKey(name))
            {
                _refs[name].NotifyChanged(oldValue, value);
            }
        }

        /// <summary>
        /// Reverses ProvideRefValueCore, using the same prefix rule for system values. Listeners
        /// get whatever value remains, so removing a user value falls back to a system value of the
        /// same name. The ref itself is dropped only once nothing references it.
        /// </summary>
        public void RemoveRefValueCore(object container, string name, bool isUserValue)
        {
            object oldValue = null;
            if (isUserValue)
            {
                if (_userValues.ContainsKey(name))
                {
                    oldValue = _userValues[name];
                }
                _userValues.Remove(name);
                if (oldValue != null && _refNameLookup.ContainsKey(oldValue)) {
                    _refNameLookup.Remove(oldValue);
                }
            }
            else
            {
                if (this.ShouldNamespaceSystemRefValues)
                {
                    string ns = "";
                    if (_namespaceLookupHandlers != null && _namespaceLookupHandlers.Count > 0) {
                        for (int i = 0; i < _namespaceLookupHandlers.Count; i++) {
                            ns = _namespaceLookupHandlers[i](container);
                        }
                    }
                    if (!string.IsNullOrEmpty(ns))
                    {
                        name = ns + "/" + name;
                    }
                }
                if (_systemValues.ContainsKey(name))
                {
                    oldValue = _systemValues[name];
                }
                _systemValues.Remove(name);
                if (oldValue != null && _refNameLookup.ContainsKey(oldValue)) {
                    _refNameLookup.Remove(oldValue);
                }
            }
            if (_refs.ContainsKey(name))
            {
                _refs[name].NotifyChanged(oldValue, GetRefValue((DescriptionRef)_refs[name]));
                if (_refs[name].RefCount <= 0)
                {
                    _refs[name].UnregisterAll();
                    _refs.Remove(name);
                }
            }
        }

        /// <summary>
        /// Keys are copied first because removal changes the dictionary. User values are never
        /// namespaced, so no container is needed.
        /// </summary>
        public void ClearUserRefValues()
        {
            var userkeys = new List<string>();
            foreach (var key2 in _userValues.Keys)
            {
                userkeys.Add(key2);
            }
            foreach (var key3 in userkeys)
            {
                RemoveRefValueCore(null, key3, true);
            }
        }

        internal bool HasRefValue(DescriptionRef r)
        {
            return _userValues.ContainsKey(r.Name) || _systemValues.ContainsKey(r.Name);
        }

        /// <summary>
        /// User values shadow system values of the same name.
        /// </summary>
        internal object GetRefValue(DescriptionRef r)
        {
            if (_userValues.ContainsKey(r.Name))
            {
                return _userValues[r.Name];
            }
            if (_systemValues.ContainsKey(r.Name))
            {
                return _systemValues[r.Name];
            }
            return null;
        }

        public bool HasRef(string refName)
        {
            return _refs.ContainsKey(refName);
        }

        internal DescriptionRef GetRef(string refName)
        {
            return _refs[refName];
        }

        /// <summary>
        /// Lists refs with neither a user nor a system value.
        /// </summary>
        public string[] GetMissingRefs()
        {
            var missing = new List<string>();
            foreach (var key in _refs.Keys)
            {
                if (!HasRefValue(_refs[key]))
                {
                    missing.Add(key);
                }
            }
            return missing.ToArray();

        }
        /// <summary>
        /// Returns a snapshot of the targets bound to the ref. An unknown name gives an empty
        /// array.
        /// </summary>
        public DescriptionRefTargetInfo[] GetRefChangeInfos(string refName)
        {
            var result = new List<DescriptionRefTargetInfo>();
            if (_refs.ContainsKey(refName))
            {
                foreach (var t in _refs[refName].ValueChangedTargets)
                {
                    result.Add(new DescriptionRefTargetInfo
                    {
                        Container = t.Container,
                        PropertyName = t.PropertyName,
                        Target = t.Target
                    });
                }
            }
            return result.ToArray();
        }

        private object GetTarget(object container, ContainerState state, DescriptionTreeAction action)
        {
            return state.GetComponent(action.TargetNode.Id);
        }

        private bool ProcessResetPropertyAction(object container, ContainerState state, DescriptionTreeAction action)
        {
            var target = GetTarget(container, state, action);
            ResetPropertyOnTarget(container, state, action, target);
            return true;
        }

        private bool ResetPropertyOnTarget(object container, ContainerState state, DescriptionTreeAction action, object target)
        {
            Adapter.ResetPropertyOnTarget(container, action.GetPlatformPropertyName(Platform), action.PropertyMetadata, target);
            return true;
        }


        private bool ProcessReplaceItemAction(object container, ContainerState state, DescriptionTreeAction action)
        {
            if (action.TargetNode == null)
            {
                return ReplaceRootItem(container, state, action);
            }
            var target = GetTarget(container, state, action);
            ReplaceItemInCollection(container, state, action, target);
            return true;
        }

        /// <summary>
        /// The new item is created and placed before the old one is destroyed. The element type
        /// comes from the node's Type, then CollectionElementType, then SpecificExternalType. The
        /// old object is destroyed only when it was tracked.
        /// </summary>
        private void ReplaceItemInCollection(object container, ContainerState state, DescriptionTreeAction action, object target)
        {
            var propertyNameString = action.GetPlatformPropertyName(Platform);
            var eleType = action.PropertyMetadata.CollectionElementType;
            if (action.NewValue is DescriptionTreeNode)
            {
                var node = (DescriptionTreeNode)action.NewValue;
                if (node.Has("Type"))
                {
                    eleType = (string)node.Get("Type").Value;
                }
            }
            if (eleType == null) {
                eleType = action.PropertyMetadata.SpecificExternalType;
            }
            var newValue = CreateObject(eleType, action.NewValue, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
            Adapter.ReplaceItemInCollection(propertyNameString, action.PropertyMetadata, target, action.NewIndex, newValue);
            if (action.OldValue != null && action.OldValue is DescriptionTreeNode)
            {
                var oldComponentId = ((DescriptionTreeNode)action.OldValue).Id;
                if (oldComponentId >= 0)
                {
                    var oldValue = state.GetComponent(oldComponentId);
                    if (oldValue != null)
                    {
                        DestroyObject(container, oldValue, state);
                    }
                }
            }
        }

        /// <summary>
        /// Destroys the current root, then asks the adapter to build a root of the node's type. The
        /// callback registers it with parent id -1 and applies all of the node's properties
        /// directly. If the adapter calls back before returning, finished is true and the loop goes
        /// on. Otherwise false suspends DoActions, and the callback resumes it when resumeRequired
        /// is set.
        /// </summary>
        private bool ReplaceRootItem(object container, ContainerState state, DescriptionTreeAction action)
        {
            var oldValue = Adapter.GetRootObject(container);
            if (oldValue != null)
            {
                DestroyObject(container, oldValue, state);
            }

            if (!(action.NewValue is DescriptionTreeNode))
                throw new NotSupportedException();

            var result = (DescriptionTreeNode)action.NewValue;

            // Captured by the callback and read only after the adapter returns, so it tells
            // whether the callback has already run.
            var finished = false;

            Adapter.ReplaceRootItem(container, result.Type, Context, (resumeRequired) =>
            {
                var root = Adapter.GetRootObject(container);

                state.AddComponent(container, result.Id, root, result, ProvideRefValueCore, -1L);
                var actions = ToActions(result);
                // Properties of the new root are applied at once rather than queued, so they land
                // before any later batch that targets them.
                ProcessActionsImmediate(container, state, actions);
                finished = true;
                if (resumeRequired)
                {
                    ResumeActions(container, state);
                }
            });

            return finished;
        }

        /// <summary>
        /// Detaches the object from every ref's change handlers so later ref values are no longer
        /// written to it. Only tracked objects are removed from state; platform cleanup runs for
        /// any object.
        /// </summary>
        internal void DestroyObject(object container, object current, ContainerState state)
        {
            var componentId = GetComponentId(container, current, state);
            foreach (var rVal in _refs.Values)
            {
                rVal.UnregisterAllValueChanged(current);
            }
            if (componentId != -1)
            {
                state.RemoveComponent(this, container, componentId, RemoveRefValueCore);
            }
            CleanupMethods.Cleanup(Platform, current);
        }

        private long GetComponentId(object container, object current, ContainerState state)
        {
            return state.GetComponentId(current);
        }

        private bool ProcessRemoveItemAction(object container, ContainerState state, DescriptionTreeAction action)
        {
            if (action.TargetNode == null)
            {
                return RemoveRootItem(container, state, action);
            }
            var target = GetTarget(container, state, action);
            RemoveItemFromCollection(container, state, action, target);
            return true;
        }

        /// <summary>
        /// Removes the item at OldIndex, then destroys the removed node's object if it was tracked.
        /// </summary>
        private void RemoveItemFromCollection(object container, ContainerState state, DescriptionTreeAction action, object target)
        {
            var propertyNameString = action.GetPlatformPropertyName(Platform);
            Adapter.RemoveItemFromCollection(propertyNameString, action.PropertyMetadata, target, action.OldIndex);
            if (action.OldValue != null && action.OldValue is DescriptionTreeNode)
            {
                var oldComponentId = ((DescriptionTreeNode)action.OldValue).Id;
                if (oldComponentId >= 0)
                {
                    var oldValue = state.GetComponent(oldComponentId);
                    if (oldValue != null)
                    {
                        DestroyObject(container, oldValue, state);
                    }
                }
            }
        }

        /// <summary>
        /// Destroys the tracked root, then lets the adapter remove it. Returns false until the
        /// adapter has called back, which suspends the action loop until the callback resumes it.
        /// </summary>
        private bool RemoveRootItem(object container, ContainerState state, DescriptionTreeAction action)
        {
            var oldValue = Adapter.GetRootObject(container);
            if (oldValue != null)
            {
                DestroyObject(container, oldValue, state);
            }

            var finished = false;
            Adapter.RemoveRootItem(container, Context, (resumeRequired) =>
            {
                finished = true;
                if (resumeRequired)
                {
                    ResumeActions(container, state);
                }
            });

            return finished;
        }

        private bool ProcessInsertItemAction(object container, ContainerState state, DescriptionTreeAction action)
        {
            if (action.TargetNode == null)
            {
                return AddRootItem(container, state, action);
            }
            var target = GetTarget(container, state, action);
            AddItemToCollection(container, state, action, target);
            return true;
        }

        /// <summary>
        /// Same as ReplaceRootItem except that no previous root is destroyed first.
        /// </summary>
        private bool AddRootItem(object container, ContainerState state, DescriptionTreeAction action)
        {
            if (!(action.NewValue is DescriptionTreeNode))
                throw new NotSupportedException();

            var result = (DescriptionTreeNode)action.NewValue;

            var finished = false;

            Adapter.ReplaceRootItem(container, result.Type, Context, (resumeRequired) =>
            {
                var root = Adapter.GetRootObject(container);

                state.AddComponent(container, result.Id, root, result, ProvideRefValueCore, -1L);
                var actions = ToActions(result);
                ProcessActionsImmediate(container, state, actions);
                finished = true;
                if (resumeRequired)
                {
                    ResumeActions(container, state);
                }
            });

            return finished;
        }

        /// <summary>
        /// Inserted at NewIndex, with the element type chosen as in ReplaceItemInCollection.
        /// </summary>
        private void AddItemToCollection(object container, ContainerState state, DescriptionTreeAction action, object target)
        {
            var propertyNameString = action.GetPlatformPropertyName(Platform);
            var eleType = action.PropertyMetadata.CollectionElementType;
            if (action.NewValue is DescriptionTreeNode)
            {
                var node = (DescriptionTreeNode)action.NewValue;
                if (node.Has("Type"))
                {
                    eleType = (string)node.Get("Type").Value;
                }
            }
            if (eleType == null) {
                eleType = action.PropertyMetadata.SpecificExternalType;
            }
            var newValue = CreateObject(eleType, action.NewValue, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
            Adapter.AddItemToCollection(propertyNameString, action.PropertyMetadata, target, action.NewIndex, newValue);
        }

        /// <summary>
        /// Turns a description value into a live object and registers it under the node id.
        /// Primitive types never create anything; the value is used as is.
        /// </summary>
        private object CreateObject(string type, object newValue, object container, ContainerState state, bool skipTracking, long parentId, TypeDescriptionMetadata metadata)
        {
            if (IsPrimitiveType(type))
            {
                return newValue;
            }
            object current = null;

            bool isDeferredType;

            if (newValue != null && newValue is DescriptionTreeNode)
            {
                DescriptionTreeNode node = (DescriptionTreeNode)newValue;
                string name = null;
                // A named node reuses the object already registered under that system name,
                // prefixed as in ProvideRefValueCore, instead of creating one. A named component
                // therefore survives a rebuild of its description.
                if (node.Has("Name"))
                {
                    name = (string)node.Get("Name").Value;
                    if (!string.IsNullOrEmpty(name))
                    {
                        if (this.ShouldNamespaceSystemRefValues)
                        {
                            string ns = "";
                            if (_namespaceLookupHandlers != null && _namespaceLookupHandlers.Count > 0)
                            {
                                for (int i = 0; i < _namespaceLookupHandlers.Count; i++)
                                {
                                    ns = _namespaceLookupHandlers[i](container);
                                }
                            }
                            if (!string.IsNullOrEmpty(ns))
                            {
                                name = ns + "/" + name;
                            }
                        }
                        if (this._systemValues.ContainsKey(name))
                        {
                            current = this._systemValues[name];
                        }
                    }
                }
                if (current == null)
                {
                    current = Context.CreateObject(type, container, name);
                }
            }
            else if (newValue != null)
            {
                current = Context.CreateObject(type, container, null);
            }

            if (newValue == null) { return current; }
            if (newValue is DescriptionTreeNode)
            {
                DescriptionTreeNode node = (DescriptionTreeNode)newValue;
                // An embedded ref resolves to an existing object. Lookup handlers are asked in
                // order and the first non-null answer wins. With refType "name" the fallback is
                // system values only, and an unresolved ref gives null. The default refType is
                // "uuid".
                if (node.Type == "EmbeddedRef")
                {
                    string refType = "uuid";
                    string refValue = null;
                    for (int i = 0; i < node.Items().Count; i++)
                    {
                        if (node.Items()[i].PropertyName == "RefType")
                        {
                            refType = (string)node.Items()[i].Value;
                        }
                        if (node.Items()[i].PropertyName == "Value")
                        {
                            refValue = (string)node.Items()[i].Value;
                        }
                    }
                    if (refValue != null)
                    {
                        for (int i = 0; i < this._lookupHandlers.Count; i++)
                        {
                            var result = this._lookupHandlers[i](container, refType, refValue);
                            if (result != null)
                            {
                                return result;
                            }
                        }
                        // default handling
                        if (refType == "name")
                        {
                            var key = refValue;
                            if (this._systemValues.ContainsKey(key))
                            {
                                return this._systemValues[key];
                            }
                        }
                        return null;
                    }
                }
                else
                {
                    if (!_states.ContainsKey(container))
                    {
                        _states.Add(container, new ContainerState { Container = container });
                        state = _states[container];
                    }
                    // Registered under the node's id before its properties are applied. Nested
                    // objects created by those properties get this id as their parent.
                    state.AddComponent(container, node.Id, current, node, ProvideRefValueCore, parentId);
                    var actions = ToActions(node);
                    ProcessActionsImmediate(container, state, actions);
                    // With skipTracking the object is configured and then unregistered, so later
                    // diffs cannot target it.
                    if (skipTracking)
                    {
                        state.RemoveComponent(this, container, ((DescriptionTreeNode)newValue).Id, RemoveRefValueCore);
                    }
                }
            }
            // For "object" the description value itself is returned, not the created object.
            isDeferredType = type == "object" || type == "Object";

            // A string for a non-string type is taken as an enum member name.
            if (!isDeferredType && newValue is string && type.ToLower() != "string")
            {
                return CoerceToEnum(type, (String)newValue, metadata);
            }
            else
            {
                if (isDeferredType)
                {
                    return newValue;
                }
                else
                {
                    return current;
                }
            }
        }
        /// <summary>
        /// Matching is exact and case-sensitive. "Int32" is primitive, "int32" is not.
        /// </summary>
        private bool IsPrimitiveType(string type)
        {
            return type == "int" || type == "Int32" || type == "short" || type == "Int16"
                || type == "double" || type == "Double" || type == "float" || type == "Float"
            || type == "Single" || type == "single" || type == "DateTime"
            || type == "decimal" || type == "Decimal" || type == "long" || type == "Int64"
            || type == "byte" || type == "bool" || type == "string" || type == "String";
        }

        private object CoerceToEnum(String type, String newValue, TypeDescriptionMetadata metadata)
        {
            return Context.CoerceToEnum(type, newValue, metadata, AllowEnumIntCoerce());
        }

        protected virtual bool AllowEnumIntCoerce() {
            return true;
        }

        /// <summary>
        /// Turns every property of a new node into an update. MustBeFirst properties move to the
        /// front in reverse order: A, B(first), C, D(first) becomes D, B, A, C.
        /// </summary>
        private List<DescriptionTreeAction> ToActions(DescriptionTreeNode newValue)
        {
            var diffItems = newValue.Items();
            var result = new List<DescriptionTreeAction>();
            for (int i = 0; i < diffItems.Count; i++)
            {
                var action = new DescriptionTreeAction();
                action.ActionType = DescriptionTreeActionType.UpdateProperty;
                action.PropertyName = diffItems[i].PropertyName;
                action.PropertyMetadata = diffItems[i].Metadata;
                action.TargetNode = newValue;
                action.CurrentNode = newValue;
                action.NewValue = diffItems[i].Value;
                if (action.PropertyMetadata != null && action.PropertyMetadata.MustBeFirst)
                {
                    result.Insert(0, action);
                }
                else
                {
                    result.Add(action);
                }
            }
            return result;
        }


        private bool ProcessClearItemsAction(object container, ContainerState state, DescriptionTreeAction action)
        {
            if (action.TargetNode == null)
            {
                return ClearRootItems(container, state, action);
            }
            var target = GetTarget(container, state, action);
            ClearCollection(container, state, action, target);
            return true;
        }

        /// <summary>
        /// Clears the live collection first, then destroys every tracked object among the old
        /// values.
        /// </summary>
        private void ClearCollection(object container, ContainerState state, DescriptionTreeAction action, object target)
        {
            var propertyNameString = action.GetPlatformPropertyName(Platform);
            Adapter.ClearCollection(target, propertyNameString, action.PropertyMetadata);
            if (action.OldValue != null && action.OldValue is Array)
            {
                foreach (var item in (System.Array)action.OldValue)
                {
                    if (item != null && item is DescriptionTreeNode)
                    {
                        var oldComponentId = ((DescriptionTreeNode)item).Id;
                        if (oldComponentId >= 0)
                        {
                            var oldValue = state.GetComponent(oldComponentId);
                            if (oldValue != null)
                            {
                                DestroyObject(container, oldValue, state);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Listeners are keyed by platform property name. They see the coerced value before the
        /// adapter sets it and cannot stop the assignment.
        /// </summary>
        private void SetPropertyValue(object target, string propertyName, TypeDescriptionMetadata metadata, object value, object oldValue, DescriptionRef sourceRef)
        {
            if (_updatingHandlers.ContainsKey(propertyName))
            {
                var handlers = (List<ComponentRendererPropertyUpdatingHandler>)_updatingHandlers[propertyName];
                foreach (ComponentRendererPropertyUpdatingHandler handler in handlers)
                {
                    handler(propertyName, target, value);
                }
            }
            Adapter.SetPropertyValue(target, propertyName, metadata, value, oldValue, sourceRef);
        }

        private object GetPropertyValue(object target, string propertyName)
        {
            return Adapter.GetPropertyValue(target, propertyName);
        }

        private bool ClearRootItems(object container, ContainerState state, DescriptionTreeAction action)
        {
            return ClearContainer(container, state);
        }

        /// <summary>
        /// Destroys the tracked root, then lets the adapter clear the container. It suspends and
        /// resumes the loop the same way as RemoveRootItem.
        /// </summary>
        private bool ClearContainer(object container, ContainerState state)
        {
            var oldValue = Adapter.GetRootObject(container);
            if (oldValue != null)
            {
                DestroyObject(container, oldValue, state);
            }

            var finished = false;
            Adapter.ClearContainer(container, Context, (resumeRequired) =>
            {
                finished = true;
                if (resumeRequired)
                {
                    ResumeActions(container, state);
                }
            });
            return finished;
        }
    }
}
