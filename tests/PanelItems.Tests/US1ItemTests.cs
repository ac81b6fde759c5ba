using System.ComponentModel.DataAnnotations;
using Xunit;

// The US1A, US1A V4 and US1B V3 families build their item classes only (no image layout):
// each item's own range rule refuses a value and keeps the one it had.
public class US1ItemTests
{
    [Fact]
    public void US1ARouteRefusesPersonalRouteAbove32ByPath()
    {
        var route = new US1APanel.Items.RouteItem();
        route.XPathSetter("personalnotificationroute1", 0, "32");
        Assert.Throws<ValidationException>(() => route.XPathSetter("personalnotificationroute1", 0, "33"));
        Assert.Equal("32", route.XPathGetter("personalnotificationroute1", 0));
    }

    [Fact]
    public void US1AV4SkedRefusesMonthAbove12ByPath()
    {
        var sked = new US1AV4Panel.Items.SkedsItem();
        sked.XPathSetter("datemonth", 0, "12");
        Assert.Throws<ValidationException>(() => sked.XPathSetter("datemonth", 0, "13"));
        Assert.Equal("12", sked.XPathGetter("datemonth", 0));
    }

    [Fact]
    public void US1BV3RouteRefusesPersonalRouteAbove32()
    {
        var route = new US1BV3Panel.Items.RouteItem();
        route.PersonalNotificationRoute3 = 32;
        Assert.Throws<ValidationException>(() => route.PersonalNotificationRoute3 = 33);
        Assert.Equal(32, route.PersonalNotificationRoute3);
    }
}
