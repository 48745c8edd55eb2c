/*
 * Tests CardRegistry on the plug-in that the shared Plugin collection fixture loads once; cards
 * registered there, and HiddenCard once registered here, stay for every later test.
 */
using System;
using ModdingUtils.Utils;
using ModsPlus;
using Xunit;

[Collection("Plugin")]
public class CardRegistryTests
{
    public class HiddenCard : SimpleCard
    {
        public override CardDetails Details => new CardDetails() { Title = "Hidden" };
    }

    [Fact]
    public void LookupByTypeMatchesGenericLookupAndUnknownTypesGiveNull()
    {
        Assert.Same(CardRegistry.GetCard<Smoking>(), CardRegistry.GetCard(typeof(Smoking)));
        // SimpleCard is abstract and not registered, so both lookups are expected to give null
        // rather than throw.
        Assert.Null(CardRegistry.GetCard<SimpleCard>());
        Assert.Null(CardRegistry.GetCard(typeof(SimpleCard)));
    }

    [Fact]
    public void HiddenCardIsStoredAndHandedToModdingUtils()
    {
        CardRegistry.RegisterCard<HiddenCard>(hidden: true);

        var card = CardRegistry.GetCard<HiddenCard>();
        Assert.Equal("Hidden", card.cardName);
        Assert.Contains(card, Cards.instance.hiddenCards);
        Assert.DoesNotContain(CardRegistry.GetCard<Nothing>(), Cards.instance.hiddenCards);
    }

    [Fact]
    public void RegisteringATypeTwiceThrows()
    {
        // The fixture's load already registered Nothing, so registering it again is expected to
        // throw.
        Assert.Throws<ArgumentException>(() => CardRegistry.RegisterCard<Nothing>());
    }
}
