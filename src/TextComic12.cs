namespace _483OnlineFullWorld
{
    /// <summary>
    /// The glyph atlas of the "High" font: the characters '!' to '~' in a grid of 16 columns, six
    /// rows of black glyphs above six rows of white ones. The atlas image is a blank placeholder.
    /// </summary>
    class TextComic12
    {
        private const int FIRST = 33, LAST = 126, COLUMNS = 16, ROWS = 6;
        private const int CELL_WIDTH = 8, CELL_HEIGHT = 12, IMAGE_WIDTH = COLUMNS * CELL_WIDTH, IMAGE_HEIGHT = 2 * ROWS * CELL_HEIGHT;

        private int cell;
        private bool black = true;

        public string getFile()
        {
            return "comic12.png";
        }

        /// <summary>
        /// Returns false for a character the atlas does not hold, such as a space.
        /// </summary>
        public bool setCurChar(char c)
        {
            if (c < FIRST || c > LAST)
                return false;
            cell = c - FIRST;
            return true;
        }

        public void setBlack(bool isBlack)
        {
            black = isBlack;
        }

        private int row()
        {
            return cell / COLUMNS + (black ? 0 : ROWS);
        }

        public float getLeft()
        {
            return (float)(cell % COLUMNS) * CELL_WIDTH / IMAGE_WIDTH;
        }

        public float getRight()
        {
            return (float)(cell % COLUMNS + 1) * CELL_WIDTH / IMAGE_WIDTH;
        }

        public float getTop()
        {
            return (float)row() * CELL_HEIGHT / IMAGE_HEIGHT;
        }

        public float getBottom()
        {
            return (float)(row() + 1) * CELL_HEIGHT / IMAGE_HEIGHT;
        }

        public int getWidth()
        {
            return CELL_WIDTH - 1;
        }

        public int getHeight()
        {
            return CELL_HEIGHT;
        }
    }
}
