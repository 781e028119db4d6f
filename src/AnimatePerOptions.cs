/// <summary>
/// Enumerations of text animation options: the unit to animate by (letter, word or line), the clock
/// to run on, an anchor position, a playback state, which letters are included, and the action to
/// take when the animation finishes.
/// </summary>
public enum AnimatePerOptions{
    LETTER,
    WORD,
    LINE
}

public enum AnimationTime{
    GAME_TIME, 
    REAL_TIME
}

public enum OBJ_POS{
    CENTER,
    TOP_LEFT,
    TOP_RIGHT,
    BOTTOM_RIGHT,
    BOTTOM_LEFT
}

public enum LETTER_ANIMATION_STATE{
    PLAYING,
    STOPPED,
    WAITING
}

public enum LETTERS_TO_ANIMATE{
    ALL_LETTERS,
    FIRST_LETTER,
    FIRST_LETTER_WORDS,
    FIRST_LETTER_LINES,
    LAST_LETTER,
    LAST_LETTER_WORDS,
    LAST_LETTER_LINES,
    CUSTOM,
    FIRST_WORD,
    LAST_WORD,
    NTH_WORD,
    FIRST_LINE,
    LAST_LINE,
    NTH_LINE 
}

public enum ON_FINISH_ACTION{
    NONE,
    DISABLE_OBJECT,
    DESTROY_OBJECT,
    RESET_ANIMATION
}
