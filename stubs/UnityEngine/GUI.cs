// A plain stand-in for the engine's immediate-mode GUI: nothing is rendered. The host sets the pointer
// and at most one click a frame in screen pixels; each control maps its rectangle through GUI.matrix and
// the offset of the window it is drawn in, answers the click when it lies under the pointer, and is
// recorded in drawn with its screen rectangle and text.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine {
	public static class GUI {
		public delegate void WindowFunction (int id);

		public static GUISkin skin;
		public static Color color = Color.white;
		public static Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));
		public static string tooltip = string.Empty;

		public static float pointerX, pointerY;
		// The first control that takes the click uses it up.
		public static bool click;
		public static List<string> drawn = new List<string>();

		private static float windowX, windowY;

		private static Rect Place (Rect rect) {
			Vector3 from = matrix.MultiplyPoint(new Vector3(rect.x + windowX, rect.y + windowY, 0));
			Vector3 to = matrix.MultiplyPoint(new Vector3(rect.x + windowX + rect.width, rect.y + windowY + rect.height, 0));
			return new Rect(from.x, from.y, to.x - from.x, to.y - from.y);
		}

		private static bool Under (Rect screen) {
			return pointerX >= screen.x && pointerX < screen.x + screen.width && pointerY >= screen.y && pointerY < screen.y + screen.height;
		}

		// Records the control and gives its screen rectangle.
		private static Rect Draw (string kind, Rect rect, string text, string tip = null) {
			Rect screen = Place(rect);
			drawn.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1:0.##},{2:0.##} {3:0.##}x{4:0.##} {5}", kind, screen.x, screen.y, screen.width, screen.height, text));
			if (Under(screen) && !string.IsNullOrEmpty(tip))
				tooltip = tip;
			return screen;
		}

		private static bool Take (Rect screen) {
			if (!click || !Under(screen))
				return false;
			click = false;
			return true;
		}

		public static bool Button (Rect position, string text) {
			return Take(Draw("Button", position, text));
		}

		public static bool Button (Rect position, string text, GUIStyle style) {
			return Button(position, text);
		}

		public static bool Button (Rect position, GUIContent content) {
			return Take(Draw("Button", position, content.text, content.tooltip));
		}

		public static bool Button (Rect position, GUIContent content, GUIStyle style) {
			return Button(position, content);
		}

		public static bool Toggle (Rect position, bool value, string text) {
			return Take(Draw(value ? "Toggle[x]" : "Toggle[ ]", position, text)) ? !value : value;
		}

		public static void Label (Rect position, string text) {
			Draw("Label", position, text);
		}

		public static void Label (Rect position, string text, GUIStyle style) {
			Label(position, text);
		}

		public static void Label (Rect position, Texture2D image, GUIStyle style) {
			DrawTexture(position, image);
		}

		public static void DrawTexture (Rect position, Texture2D image) {
			Draw("Texture", position, image == null ? string.Empty : image.name);
		}

		// A click sets the value at the pointer's x.
		public static float HorizontalSlider (Rect position, float value, float leftValue, float rightValue) {
			Rect screen = Draw("Slider", position, value.ToString(CultureInfo.InvariantCulture));
			if (!Take(screen))
				return value;
			return leftValue + (pointerX - screen.x) / screen.width * (rightValue - leftValue);
		}

		public static Rect Window (int id, Rect clientRect, WindowFunction func, string text) {
			Draw("Window", clientRect, text);
			windowX = clientRect.x;
			windowY = clientRect.y;
			try {
				func(id);
			} finally {
				windowX = windowY = 0;
			}
			return clientRect;
		}
	}
}
