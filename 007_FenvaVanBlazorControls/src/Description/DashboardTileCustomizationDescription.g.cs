namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections.Concurrent;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.JSInterop;

    
    [DontHide]
    [DontObfuscate]
    public class DashboardTileCustomizationDescription : Description
    {
        string _matchType;
        string _propertyName;
        string _propertyValueRef;
        bool _isCollectionInsertionAtEnd;
        bool _isCollectionInsertionAtStart;
        bool _isCollectionInsertionAtIndex;
        bool _isCollectionRemovaltIndex;
        int _collectionIndex;
        int _order;
        int _matchParentIndex;        
        public virtual string Type => "DashboardTileCustomization";
        public DashboardTileCustomizationDescription()
        {
        }
                [ClientName("matchType")]
        public string MatchType
        {
            get
            {
                return this._matchType;
            }
            set
            {
                this._matchType = value;
                MarkDirty("MatchType");
            }
        }
        [ClientName("propertyName")]
        public string PropertyName
        {
            get
            {
                return this._propertyName;
            }
            set
            {
                this._propertyName = value;
                MarkDirty("PropertyName");
            }
        }
        [ClientName("propertyValueRef")]
        public string PropertyValueRef
        {
            get
            {
                return this._propertyValueRef;
            }
            set
            {
                this._propertyValueRef = value;
                MarkDirty("PropertyValueRef");
            }
        }
        [ClientName("isCollectionInsertionAtEnd")]
        public bool IsCollectionInsertionAtEnd
        {
            get
            {
                return this._isCollectionInsertionAtEnd;
            }
            set
            {
                this._isCollectionInsertionAtEnd = value;
                MarkDirty("IsCollectionInsertionAtEnd");
            }
        }
        [ClientName("isCollectionInsertionAtStart")]
        public bool IsCollectionInsertionAtStart
        {
            get
            {
                return this._isCollectionInsertionAtStart;
            }
            set
            {
                this._isCollectionInsertionAtStart = value;
                MarkDirty("IsCollectionInsertionAtStart");
            }
        }
        [ClientName("isCollectionInsertionAtIndex")]
        public bool IsCollectionInsertionAtIndex
        {
            get
            {
                return this._isCollectionInsertionAtIndex;
            }
            set
            {
                this._isCollectionInsertionAtIndex = value;
                MarkDirty("IsCollectionInsertionAtIndex");
            }
        }
        [ClientName("isCollectionRemovaltIndex")]
        public bool IsCollectionRemovaltIndex
        {
            get
            {
                return this._isCollectionRemovaltIndex;
            }
            set
            {
                this._isCollectionRemovaltIndex = value;
                MarkDirty("IsCollectionRemovaltIndex");
            }
        }
        [ClientName("collectionIndex")]
        public int CollectionIndex
        {
            get
            {
                return this._collectionIndex;
            }
            set
            {
                this._collectionIndex = value;
                MarkDirty("CollectionIndex");
            }
        }
        [ClientName("order")]
        public int Order
        {
            get
            {
                return this._order;
            }
            set
            {
                this._order = value;
                MarkDirty("Order");
            }
        }
        [ClientName("matchParentIndex")]
        public int MatchParentIndex
        {
            get
            {
                return this._matchParentIndex;
            }
            set
            {
                this._matchParentIndex = value;
                MarkDirty("MatchParentIndex");
            }
        }
    }
}
