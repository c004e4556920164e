using System.Collections.Specialized;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Joins the children declared in markup (content) and those added in code (the manual
    /// collections subscribed) into one list (all), mirrored in actual. Each item that joins
    /// passes through map and sourceChanged; each that leaves through destinationChanged.
    /// </summary>
    public class CollectionAdapter<TSource, TTarget>
    {
        private readonly BaseCollection<TSource> _content;
        private readonly BaseCollection<TTarget> _actual;
        private readonly BaseCollection<TTarget> _all;
        private readonly Func<TSource, TTarget> _map;
        private readonly Action<TTarget> _onAdded;
        private readonly Action<TTarget> _onRemoved;
        private readonly Action _onChanged;
        private readonly List<BaseCollection<TTarget>> _manual = new List<BaseCollection<TTarget>>();

        public CollectionAdapter(BaseCollection<TSource> content, BaseCollection<TTarget> actual, BaseCollection<TTarget> all,
            Func<TSource, TTarget> map, Action<TTarget> sourceChanged, Action<TTarget> destinationChanged, Action onChanged = null)
        {
            _content = content;
            _actual = actual;
            _all = all;
            _map = map;
            _onAdded = sourceChanged;
            _onRemoved = destinationChanged;
            _onChanged = onChanged;
            if (_content != null) _content.CollectionChanged += OnSourceChanged;
            UpdateTarget();
        }

        public void SubcribeToManual(BaseCollection<TTarget> manual)
        {
            if (manual == null || _manual.Contains(manual)) return;
            _manual.Add(manual);
            manual.CollectionChanged += OnSourceChanged;
            UpdateTarget();
        }

        public void UnsubcribeToManual(BaseCollection<TTarget> manual)
        {
            if (manual == null || !_manual.Remove(manual)) return;
            manual.CollectionChanged -= OnSourceChanged;
            UpdateTarget();
        }

        private void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateTarget();
        }

        /// <summary>Rebuilds all and actual from the content and the manual collections.</summary>
        public void UpdateTarget()
        {
            var items = new List<TTarget>();
            if (_content != null)
            {
                foreach (var item in _content) items.Add(_map(item));
            }
            foreach (var manual in _manual)
            {
                foreach (var item in manual)
                {
                    if (!items.Contains(item)) items.Add(item);
                }
            }
            var before = _actual?.ToList() ?? new List<TTarget>();
            Replace(_all, items);
            Replace(_actual, items);
            foreach (var item in before)
            {
                if (!items.Contains(item)) _onRemoved?.Invoke(item);
            }
            foreach (var item in items)
            {
                if (!before.Contains(item)) _onAdded?.Invoke(item);
            }
            _onChanged?.Invoke();
        }

        /// <summary>Sets the target lists to the items given (content and manual items alike).</summary>
        public void UpdateTarget(IEnumerable<TTarget> items)
        {
            var list = items?.ToList() ?? new List<TTarget>();
            Replace(_all, list);
            Replace(_actual, list);
            _onChanged?.Invoke();
        }

        private static void Replace(BaseCollection<TTarget> target, List<TTarget> items)
        {
            if (target == null || target.SequenceEqual(items)) return;
            target.Clear();
            foreach (var item in items) target.Add(item);
        }
    }
}
