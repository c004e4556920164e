using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>A collection held by a property of an element.</summary>
    internal interface IBaseCollection
    {
        BaseRendererElement Parent { get; set; }
        string PropertyName { get; set; }
        void FillItems(IEnumerable items);
    }

    /// <summary>
    /// The items of one property of an element (a grid's columns). Its elements are attached to
    /// the owner under the property, and any change marks the property dirty, so the whole list
    /// is sent with the owner's next render.
    /// </summary>
    public class BaseCollection<T> : ObservableCollection<T>, IBaseCollection
    {
        private BaseRendererElement _parent;

        public BaseCollection(object parent, string propertyName)
        {
            _parent = parent as BaseRendererElement;
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        /// <summary>While true, changes do not mark the owner's property dirty.</summary>
        public bool SuppressNofify { get; set; }

        BaseRendererElement IBaseCollection.Parent
        {
            get => _parent;
            set
            {
                _parent = value;
                foreach (var item in this) Attach(item);
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems) Attach(item);
            }
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    if (item is BaseRendererElement element && element.ParentElement == _parent) element.ParentElement = null;
                }
            }
            base.OnCollectionChanged(e);
            if (!SuppressNofify && _parent != null && PropertyName != null)
            {
                _parent.MarkPropDirty(PropertyName);
            }
        }

        private void Attach(object item)
        {
            if (item is BaseRendererElement element && _parent != null && element != _parent && element.ParentElement == null)
            {
                element.ParentElement = _parent;
                element.ParentPropertyName = PropertyName;
            }
        }

        /// <summary>True when an item has the name, or holds an element that has it.</summary>
        public bool HasName(string name)
        {
            return FindByName(name) != null;
        }

        public object FindByName(string name)
        {
            foreach (var item in this)
            {
                var found = (item as BaseRendererElement)?.FindByName(name);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Replaces the items with those given (values the browser sent back).</summary>
        void IBaseCollection.FillItems(IEnumerable items)
        {
            var suppressed = SuppressNofify;
            SuppressNofify = true;
            Clear();
            if (items != null)
            {
                foreach (var item in items)
                {
                    if (item is T t) Add(t);
                }
            }
            SuppressNofify = suppressed;
        }
    }

    internal static class BaseCollectionExtensions
    {
        /// <summary>Replaces the collection's items with those given and returns the collection.</summary>
        public static TCollection Fill<TCollection>(this TCollection collection, IEnumerable items) where TCollection : IBaseCollection
        {
            collection.FillItems(items);
            return collection;
        }
    }
}
