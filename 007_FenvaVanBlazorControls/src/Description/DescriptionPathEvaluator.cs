using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class DescriptionPathEvaluatorResult
    {
        public object Result { get; set; }
    }

    /// <summary>
    /// Resolves a parsed path against a tree built from a description. Results are tree nodes or
    /// raw property values, each wrapped in DescriptionPathEvaluatorResult.
    /// </summary>
    public class DescriptionPathEvaluator
    {
        public DescriptionPathEvaluatorResult[] Evaluate(TypeDescriptionContext context, Description desc, DescriptionPath path)
        {
            // The tree is rebuilt on every call, so it reflects the description's current values.
            var root = DescriptionTreeBuilder.CreateTree(context, desc);
            return this.EvaulateOnTree(root, context, path);
        }

        private DescriptionPathEvaluatorResult[] EvaulateOnTree(DescriptionTreeNode tree, TypeDescriptionContext context, DescriptionPath path)
        {
            // For a combined query, roots that do not resolve are dropped, so the array can be
            // shorter than the number of roots, or empty.
            if (path.Operator == DescriptionPathOperatorType.Combine)
            {
                List<DescriptionPathEvaluatorResult> rets = new List<DescriptionPathEvaluatorResult>();

                for (int i = 0; i < path.RootSegments.Length; i++)
                {
                    if (path.RootSegments == null || path.RootSegments.Length < 1)
                    {
                        return null;
                    }
                    var ret = this.EvaulateForRoot(tree, context, path.RootSegments[i]);
                    if (ret != null)
                    {
                        rets.Add(ret);
                    }
                }
                return rets.ToArray();
            }
            else
            {
                // Without Combine only the first root is evaluated; an unresolved path gives null,
                // not an empty array.
                if (path.RootSegments == null || path.RootSegments.Length < 1)
                {
                    return null;
                }
                var ret = this.EvaulateForRoot(tree, context, path.RootSegments[0]);
                if (ret != null)
                {
                    return new DescriptionPathEvaluatorResult[] { ret };
                }

                return null;
            }
        }

        private DescriptionPathEvaluatorResult EvaulateForRoot(DescriptionTreeNode tree, TypeDescriptionContext context, DescriptionPathSegment[] pathSegments)
        {
            // With no segments the tree itself is the result.
            object res = tree;
            for (int i = 0; i < pathSegments.Length; i++)
            {
                // A segment that yields a node becomes the node the next segment is looked up on.
                var r = this.EvaluateSegment(tree, context, pathSegments[i]);
                if (r == null)
                {
                    return null;
                }
                object obj = r.Result;
                if (obj is DescriptionTreeNode)
                {
                    res = (DescriptionTreeNode)obj;
                    tree = (DescriptionTreeNode)obj;
                }
                else
                {
                    res = obj;
                }
            }


            return new DescriptionPathEvaluatorResult { Result = res };
        }

        private DescriptionPathEvaluatorResult EvaluateSegment(DescriptionTreeNode tree, TypeDescriptionContext context, DescriptionPathSegment descriptionPathSegment)
        {
            object res = null;
            // A segment without a name produces a result whose value is null, not a null result.
            if (descriptionPathSegment.ElementName != null)
            {
                if (!tree.Has(descriptionPathSegment.ElementName))
                {
                    return null;
                }
                var val = tree.Get(descriptionPathSegment.ElementName);
                if (val != null)
                {
                    res = val.Value;
                }
                else
                {
                    return null;
                }

                if (descriptionPathSegment.Indexers != null)
                {
                    // Indexers only apply to collection, array or unknown properties; any other
                    // property with an indexer resolves to null. The value must also be an
                    // object[], so an array of value types resolves to null.
                    if (val.Metadata.KnownType == TypeDescriptionWellKnownType.Collection
                        || val.Metadata.KnownType == TypeDescriptionWellKnownType.Array
                        || val.Metadata.KnownType == TypeDescriptionWellKnownType.Unknown)
                    {
                        if (!(res is Array))
                        {
                            return null;
                        }

                        // res is a collection of descriptions
                        // we need to return an item based on an index
                        object[] resColl = res as object[];
                        if (resColl == null)
                        {
                            return null;
                        }

                        for (int i = 0; i < descriptionPathSegment.Indexers.Length; i++)
                        {

                            var descriptionPathIndexer = descriptionPathSegment.Indexers[i];

                            if (descriptionPathIndexer != null)
                            {
                                // Indexers are tried in order. A typed wildcard returns the first
                                // item whose type matches and falls through to the next indexer
                                // when none does. An untyped wildcard takes item 0, and a numeric
                                // index outside the array gives null.
                                if (descriptionPathIndexer.IsAny)
                                {
                                    if (descriptionPathIndexer.DescriptionType != null)
                                    {
                                        for (int j = 0; j < resColl.Length; j++)
                                        {
                                            object obj = resColl[j];
                                            if (obj is DescriptionTreeNode && this.TypeMatches(context, (DescriptionTreeNode)obj, descriptionPathIndexer.DescriptionType))
                                            {
                                                return new DescriptionPathEvaluatorResult { Result = obj };
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (resColl.Length > 0)
                                        {
                                            return new DescriptionPathEvaluatorResult { Result = resColl[0] };
                                        }
                                        return null;
                                    }
                                }
                                else if (descriptionPathIndexer.Index >= 0 && descriptionPathIndexer.Index < resColl.Length)
                                {
                                    return new DescriptionPathEvaluatorResult { Result = resColl[descriptionPathIndexer.Index] };
                                }
                                else
                                {
                                    return null;
                                }
                            }
                        }

                    }
                    return null;

                }
            }
            return new DescriptionPathEvaluatorResult { Result = res };
        }

        /// <summary>
        /// Lists CLR class names from the base down, stopping before the class named Description or
        /// object. For AbsoluteVolumeOscillatorIndicatorDescription the list ends with
        /// "StrategyBasedIndicatorDescription", "AbsoluteVolumeOscillatorIndicatorDescription".
        /// </summary>
        private List<string> GetTypeChain(Type contentType)
        {
            List<string> res = new List<string>();
            while (contentType != null && contentType.Name != "Description" && contentType != typeof(object))
            {
                res.Insert(0, contentType.Name);
                contentType = contentType.BaseType;
            }
            return res;
        }

        /// <summary>
        /// A node matches when the filter equals, case-sensitively, its own CLR class name or the
        /// name of any base class below Description. So "* as AnchoredCategorySeriesDescription"
        /// matches every subclass of it.
        /// </summary>
        private bool TypeMatches(TypeDescriptionContext context, DescriptionTreeNode curr, string descriptionType)
        {
            if (curr == null) return false;

            string djsType = curr.Type;
            // A fresh description is created from the node's registered type name only to learn
            // its CLR type.
            var desc = context.CreateDescriptionForType(djsType);
            var nDesc = desc.GetType();

            var strs = this.GetTypeChain(nDesc);
            foreach (var typeName in strs)
            {
                if (typeName.Equals(descriptionType))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
