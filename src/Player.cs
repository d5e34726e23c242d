namespace RadGridView_WPF_AR_1
{
    /// <summary>
    /// One row of the grid: each public property becomes a column that can be filtered.
    /// </summary>
    public class Player
    {
        public string Name { get; set; }

        public Position Position { get; set; }
    }
}
