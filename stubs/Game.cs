// Stand-in for the game's own types (host program; plain stand-in): a built card's parts, which
// sit as components on the card's GameObject, with the fields that the cards set and read.
using UnityEngine;

public class CardInfo : MonoBehaviour
{
    public enum Rarity
    {
        Common,
        Uncommon,
        Rare
    }

    public string cardName;
    public string cardDescription;
    public Rarity rarity;
    public CardThemeColor.CardThemeColorType colorTheme;
    public GameObject cardArt;
    public CardInfoStat[] cardStats;
}

public class CardInfoStat
{
    public enum SimpleAmount
    {
        notAssigned,
        aLittleBitOf,
        aHugeAmountOf,
        aLotLower
    }

    public bool positive;
    public string stat;
    public string amount;
    public SimpleAmount simepleAmount;
}

public class CardThemeColor
{
    public enum CardThemeColorType
    {
        DestructiveRed,
        FirepowerYellow,
        TechWhite
    }
}

public class Gun : MonoBehaviour
{
    public float damage;
    public float reloadTime;
    public int ammo;
    public int numberOfProjectiles;
    public int bursts;
    public float timeBetweenBullets;
    public float attackSpeed;
    public int reflects;
    public float projectileSpeed;
}

public class CharacterStatModifiers : MonoBehaviour
{
    public float health;
}

public class ApplyCardStats : MonoBehaviour
{
}

public class Block : MonoBehaviour
{
}
