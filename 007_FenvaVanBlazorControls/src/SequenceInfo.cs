using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Keeps sequencing info for UniqueIDs in attributes.
    /// </summary>
    public class SequenceInfo
    {
        /// <summary>
        /// Starts dirty so the first read of AttributeKeys builds its wrapper.
        /// </summary>
        private bool _dirty = true;
        private ReadOnlyCollection<string> _attributeKeys;
        private List<string> _keysList = new List<string>();
        private HashSet<string> _keysSet = new HashSet<string>();
        private Dictionary<string, string> _transforms = new Dictionary<string, string>();
        private Dictionary<string, Dictionary<string, string>> _enumTransforms = new Dictionary<string, Dictionary<string, string>>();
        private int _currSequence;

        /// <summary>
        /// Gets the attribute keys so far having the lower default `attributeSequence` value.
        /// </summary>
        public ReadOnlyCollection<string> AttributeKeys
        {
            get
            {
                // A new wrapper is made only after AddSequence has added a key since the last
                // read.
                if(this._attributeKeys == null || _dirty)
                {
                    _dirty = false;
                    this._attributeKeys = new ReadOnlyCollection<string>(this._keysList);
                }
                return this._attributeKeys;
            }
        }

        /// <summary>
        /// Gets the value of the current max sequence number.
        /// </summary>
        public int MaxSequence
        {
            get
            {
                // This is the next number to hand out, not the last one used. For example,
                // starting at 5 and adding "a" and "b" gives them 5 and 6, and this returns 7.
                return _currSequence;
            }
        }

        private Dictionary<string, int> SequenceMap { get; set; }

        internal SequenceInfo(int startSequence)
        {
            this._currSequence = startSequence;
            this.SequenceMap = new Dictionary<string, int>();
        }

        /// <summary>
        /// Keys added without a wcName come back unchanged.
        /// </summary>
        internal string TransformKey(string attributeKey)
        {
            if (this._transforms.ContainsKey(attributeKey))
            {
                return this._transforms[attributeKey];
            }
            return attributeKey;
        }

        internal bool IsTransformedEnum(string attributeKey)
        {
            if (this._enumTransforms.ContainsKey(attributeKey))
            {
                return true;
            }
            return false;
        }

        internal string TransformEnumValue(string attributeKey, string fieldName)
        {
            if (this._enumTransforms.ContainsKey(attributeKey))
            {
                var enumValueMap = this._enumTransforms[attributeKey];
                // Lookups lowercase fieldName, so enum map keys must be lowercase to match. A null
                // fieldName throws.
                if (enumValueMap.ContainsKey(fieldName.ToLower()))
                {
                    return enumValueMap[fieldName.ToLower()];
                }
            }
            return fieldName;
        }

        internal void AddSequence(string attributeKey, string wcName = null, Dictionary<string, string> wcEnumTransform = null)
        {
            // Only the first add of a key counts. A repeat changes neither its number nor its
            // wcName or enum transform.
            if (!this._keysSet.Contains(attributeKey))
            {
                _dirty = true;
                this._keysSet.Add(attributeKey);
                this.SequenceMap.Add(attributeKey, this._currSequence);
                this._currSequence++;
                this._keysList.Add(attributeKey);
                if (wcName != null)
                {
                    this._transforms[attributeKey] = wcName;
                }
                if(wcEnumTransform != null)
                {
                    this._enumTransforms[attributeKey] = wcEnumTransform;
                }
            }
        }

        /// <summary>
        /// Gets the sequence number of the attribute key.
        /// </summary>
        /// <returns>-1 if no such key exists.</returns>
        public int GetSequence(string key)
        {
            // Returns -1 for keys never added.
            if (this._keysSet.Contains(key))
            {
                return this.SequenceMap[key];
            }
            return -1;
        }
    }
}
