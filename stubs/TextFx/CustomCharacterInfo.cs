// Stand-in for CustomCharacterInfo (TextFx): one character of a custom font (see
// CustomFontCharacterData: its uv and vert rectangles, advance width, flip and baseline offset).
using UnityEngine;

public class CustomCharacterInfo
{
    public Rect uv;
    public Rect vert;
    public float width;
    public bool flipped;
    public float baselineOffset;
}
