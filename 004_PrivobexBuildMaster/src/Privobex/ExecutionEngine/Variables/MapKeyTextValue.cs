namespace Privobex.ExecutionEngine.Variables
{
    /// <summary>
    /// A value of a map taken by its key, as in %map[key].
    /// </summary>
    public sealed class MapKeyTextValue : TextValueFragment
    {
        public MapKeyTextValue(TextValueFragment map, string key)
        {
            this.Map = map;
            this.Key = key;
        }

        public TextValueFragment Map { get; }
        public string Key { get; }

        public override string ToString() => this.Map + "[" + this.Key + "]";
    }
}
