/*
 * Checks the four cards that the plug-in registers while the Plugin collection fixture loads it:
 * each card's name and rarity, whether its stat lines read as positive, and the values its
 * SetupCard left on the Gun and CharacterStatModifiers components of the card's GameObject.
 */
using RarityLib.Utils;
using Xunit;

[Collection("Plugin")]
public class CardTests
{
    [Fact]
    public void LoadingTheModRegistersTheFourCards()
    {
        Assert.Equal("Nothing", CardRegistry.GetCard<Nothing>().cardName);
        Assert.Equal(CardInfo.Rarity.Common, CardRegistry.GetCard<Nothing>().rarity);
        Assert.Equal("Smoking", CardRegistry.GetCard<Smoking>().cardName);
        Assert.Equal(CardInfo.Rarity.Rare, CardRegistry.GetCard<Smoking>().rarity);
        Assert.Equal("Glass Cannon", CardRegistry.GetCard<GlassCannon>().cardName);
        // RarityLib counts its added names after the game's three, so Epic maps to
        // (CardInfo.Rarity)3 and Exotic to 4, both past Rare.
        Assert.Equal(RarityUtils.GetRarity("Exotic"), CardRegistry.GetCard<GlassCannon>().rarity);
        Assert.Equal("Minigun", CardRegistry.GetCard<Minigun>().cardName);
        Assert.Equal(RarityUtils.GetRarity("Epic"), CardRegistry.GetCard<Minigun>().rarity);
    }

    [Fact]
    public void NothingLeavesHealthAtOne()
    {
        // A new CharacterStatModifiers starts health at 0, so reading 1 shows that Nothing's
        // SetupCard wrote it.
        Assert.Equal(1f, CardRegistry.GetCard<Nothing>().GetComponent<CharacterStatModifiers>().health);
    }

    [Fact]
    public void SmokingSetsHealth()
    {
        Assert.Equal(0.2f, CardRegistry.GetCard<Smoking>().GetComponent<CharacterStatModifiers>().health);
        Assert.False(CardRegistry.GetCard<Smoking>().cardStats[0].positive);
    }

    [Fact]
    public void GlassCannonSetsDamageAndHealth()
    {
        var card = CardRegistry.GetCard<GlassCannon>();
        Assert.Equal(50f, card.GetComponent<Gun>().damage);
        Assert.Equal(0.1f, card.GetComponent<CharacterStatModifiers>().health);
        Assert.True(card.cardStats[0].positive);
        Assert.False(card.cardStats[1].positive);
    }

    [Fact]
    public void MinigunSetsItsGun()
    {
        var gun = CardRegistry.GetCard<Minigun>().GetComponent<Gun>();
        Assert.False(CardRegistry.GetCard<Minigun>().cardStats[0].positive);
        Assert.Equal(0.1f, gun.damage);
        Assert.Equal(1.5f, gun.projectileSpeed);
        Assert.Equal(100, gun.ammo);
        // Gun fields also start at 0, so each asserted value, including -1 and a single burst, was
        // written by Minigun's SetupCard.
        Assert.Equal(-1f, gun.timeBetweenBullets);
        Assert.Equal(1, gun.bursts);
    }
}
