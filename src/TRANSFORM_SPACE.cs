/// <summary>
/// Selects whether transforms apply in local space or in world space.
/// </summary>
public enum TRANSFORM_SPACE { LOCAL, WORLD };
