namespace BriveNia
{
    /// <summary>
    /// The row and column of a cell in one of the program's control grids. It is kept in the
    /// control's Tag so that a shared event handler knows which cell raised the event.
    /// </summary>
    public class Indices
    {
        public int row;
        public int col;

        public Indices()
        {
        }

        public Indices(int row, int col)
        {
            this.row = row;
            this.col = col;
        }
    }
}
