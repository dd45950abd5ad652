namespace Recorder
{
    using System.Drawing;

    // The fonts of the window: Rubik, installed with the program (src/Fonts).
    public static class Design
    {
        public static Font GetRubikFont(float size)
        {
            return new Font("Rubik", size);
        }

        public static Font GetRubikLightFont(float size)
        {
            return new Font("Rubik Light", size);
        }
    }
}
