using UnityEngine;

[System.Serializable]
public class AnimationProgressionVariables {
	public int m_letter_value = 0;
	public int m_word_value = 0;
	public int m_line_value = 0;

	public AnimationProgressionVariables(int letter_val , int word_val , int line_val ) {
		m_letter_value = letter_val;	// the amount of letters the animation will progress by
		m_word_value = word_val;		// the amount of words the animation will progress by
		m_line_value = line_val;		// the amount of lines the animation will progress by
	}

	/// <summary>
	/// Returns the step count for the given animate-per mode. Any mode other than WORD or LINE
	/// falls back to the letter count.
	/// </summary>
	public int GetValue(AnimatePerOptions animate_per) {
		switch(animate_per) {
			case AnimatePerOptions.LETTER:
				return m_letter_value;
			case AnimatePerOptions.WORD:
				return m_word_value;
			case AnimatePerOptions.LINE:
				return m_line_value;
			default:
				return m_letter_value;
		}
	}
}
