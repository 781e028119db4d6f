// Stand-in for CustomCharacterInfo (TextFx): one character of a custom font; CustomFontCharacterData
// only holds a map of them.
public class CustomCharacterInfo
{
}
