namespace TortaVan
{
    /// <summary>
    /// One event record decoded from the scope data: a name of up to 10 characters, its type and
    /// its data word. An empty name means no event.
    /// </summary>
    public class ScopeEvent
    {
        public string name;
        public short type;
        public short data;

        public ScopeEvent(string name, short type, short data)
        {
            this.name = name;
            this.type = type;
            this.data = data;
        }
    }
}
