namespace TeachingSoftware.Shared.Routing
{
    /// <summary>
    /// A screen's route paired with its display name; both are set once at construction.
    /// </summary>
    public class PageRoute
    {
        public string Route { get; init; }
        public string Name { get; init; }
        public PageRoute(string route, string name)
        {
            Route = route;
            Name = name;
        }
    }
}
