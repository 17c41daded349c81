// Stand-in for TextMesh Pro's glyph record, which is not on these machines: the fields that the glyph table sets.
namespace TMPro{
	public class TMP_Glyph{
		public int id;
		public float x;
		public float y;
		public float width;
		public float height;
		public float xOffset;
		public float yOffset;
		public float xAdvance;
		public float scale;
	}
}
