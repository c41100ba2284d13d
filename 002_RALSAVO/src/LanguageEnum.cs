/// <summary>
/// The client's display language (LanguageManager.Language). Two spellings used by the code for one
/// language share its value.
/// </summary>
public enum LanguageEnum
{
    ZH_CN,
    ZH_TW,
    TW = ZH_TW,
    ko_kr,
    ru_ru,
    RU_RU = ru_ru,
    Thai,
    Arabic,
}
