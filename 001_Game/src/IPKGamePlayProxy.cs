/// <summary>
/// The PK match panel as PKGamePlayProxy drives it: each side's health and mana, and my sp.
/// </summary>
public interface IPKGamePlayProxy
{
    void SetHeath(int red, int blue, int neutral, int max);

    void SetMana(float red, float blue);

    void SetSp(float sp);

    void ShowSpTip(bool visable);
}
