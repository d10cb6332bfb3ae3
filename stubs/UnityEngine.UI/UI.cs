// Stand-in for the Unity engine's UI components: Text, Slider and Image hold the values the game
// sets; nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Slider : Behaviour
    {
        float current;
        float maximum = 1;

        // Kept between 0 and maxValue, as the engine's slider does.
        public float value
        {
            get { return current; }
            set { current = value < 0 ? 0 : value > maximum ? maximum : value; }
        }

        public float maxValue
        {
            get { return maximum; }
            set { maximum = value; this.value = current; }
        }
    }

    public class Image : Behaviour
    {
        public Color color = Color.white;
    }
}
