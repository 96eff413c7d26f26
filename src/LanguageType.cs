/// <summary>The languages, numbered as LanguageManager.currentLanguage counts them.</summary>
public enum LanguageType { KOREAN = 1, ENGLISH = 2, JAPANESE = 3, FRENCH = 4 }
