/// <summary>
/// Selects whether text is laid out along the horizontal or the vertical axis.
/// </summary>
public enum TextDisplayAxis { HORIZONTAL, VERTICAL };
