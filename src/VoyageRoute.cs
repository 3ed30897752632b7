using System.Collections.ObjectModel;

namespace WpfAppTest
{
    /// <summary>
    /// A voyage route as the route tree shows it: its name and its critical areas.
    /// </summary>
    public class VoyageRoute
    {
        public VoyageRoute(string name)
        {
            Name = name;
            CriticalAreas = new Collection<CriticalArea>();
        }

        public string Name { get; private set; }

        public Collection<CriticalArea> CriticalAreas { get; private set; }
    }

    /// <summary>
    /// A critical area in the route tree: its shown name and its key, the CriticalArea table's Teller.
    /// </summary>
    public class CriticalArea
    {
        public CriticalArea(string name, int id)
        {
            Name = name;
            Id = id;
        }

        public string Name { get; private set; }

        public int Id { get; private set; }
    }
}
