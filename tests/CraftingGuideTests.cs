/*
 * Tests CraftingGuide paging over six page objects: Next moves forward one page, only the current
 * page is active, stepping past the last page goes back to the first, and Previous stops at the
 * first.
 */
using UnityEngine;
using Xunit;

public class CraftingGuideTests : World
{
    [Fact]
    public void NextAndPreviousShowOnePageAndWrapPastTheLast()
    {
        CraftingGuide guide = Add<CraftingGuide>("guide");
        guide.listOfObjects = new GameObject[6];
        for (int i = 0; i < 6; i++) guide.listOfObjects[i] = Make("page" + i);

        // Two Next calls from page 0 leave only page 2 active.
        guide.Next();
        guide.Next();
        Run(0.1f);
        Assert.Equal(new[] { false, false, true, false, false, false }, System.Array.ConvertAll(guide.listOfObjects, p => p.activeSelf));

        // Four more Next calls reach 6, which wraps to 0 and hides page 5.
        for (int i = 0; i < 4; i++) guide.Next();
        Run(0.1f);
        Assert.Equal(0, guide.currentIndex);
        Assert.True(guide.listOfObjects[0].activeSelf);
        Assert.False(guide.listOfObjects[5].activeSelf);

        // Previous on page 0 stays at 0 and does not wrap back to the last page.
        guide.Previous();
        Run(0.1f);
        Assert.Equal(0, guide.currentIndex);
        Assert.True(guide.listOfObjects[0].activeSelf);

        guide.Next();
        Run(0.1f);
        guide.Previous();
        Run(0.1f);
        Assert.True(guide.listOfObjects[0].activeSelf);
        Assert.False(guide.listOfObjects[1].activeSelf);
    }
}
