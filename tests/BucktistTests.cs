/*
 * Tests Bucktist and PointerChain by capturing what they print to standard output and comparing
 * it, line by line, with expected rows. Random keys are not known ahead of time, so tests read
 * them back from the output or from getRandomkey and build the expected text from them.
 */
using System;
using System.IO;
using Xunit;

// One class, so that no two tests swap standard output at once.
public class BucktistTests
{
    /// <summary>
    /// The finally block restores the earlier writer even if the action throws. Empty entries are
    /// dropped, so blank lines never appear in the result.
    /// </summary>
    static string[] Printed(Action action)
    {
        var before = Console.Out;
        var text = new StringWriter();
        Console.SetOut(text);
        try { action(); }
        finally { Console.SetOut(before); }
        return text.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    static Bucktist Veg()
    {
        var veg = new Bucktist("veg");
        veg.KeyAdd("k1");
        veg.Push("carrot");
        return veg;
    }

    [Fact]
    public void NewEntryPrintsRandomRowThenItsRows()
    {
        Bucktist fruits = null;
        var lines = Printed(() => fruits = new Bucktist("fruits", "apple", "a1"));
        // Strips the leading "[" and the trailing "->". For "[42->", which has length 5, this
        // takes two characters from index 1, giving "42". The parse on the next line fails the
        // test unless the key is a whole number.
        var r = lines[0].Substring(1, lines[0].Length - 3);
        long.Parse(r);
        Assert.Equal(new[] { $"[{r}->", $"{r}->", $"{r}]", "[fruits->", "fruits->", "fruits]", $"[{r}->", "a1->", "apple]" }, lines);
        string row = null;
        Printed(() => row = fruits.DisplayO(fruits, 1));
        Assert.Equal($"[{r}->apple->a1]", row);
    }

    [Fact]
    public void GrownBucketReadsBack()
    {
        var veg = Veg();
        veg.KeyAdd("k2");
        veg.Push("leek");
        Assert.Equal("veg", veg.getKey(0));
        Assert.Equal("veg", veg.getRandomkey(0));
        Assert.Equal("k1", veg.getKey(1));
        Assert.Equal("k2", veg.getKey(2));
        Assert.Equal("leek", veg.getVal(2));
        Assert.IsType<long>(veg.getRandomkey(1));
        Assert.IsType<long>(veg.getRandomkey(2));
        Assert.NotEqual(veg.getRandomkey(1), veg.getRandomkey(2));
        Assert.Equal(3, veg.sizeforkey());
        Assert.Equal(3, veg.sizefordata());
        Assert.Equal(2, veg.Randomkey());
    }

    [Fact]
    public void DisplayPrintsRowsAndDisplayOReturnsOne()
    {
        var veg = Veg();
        var r = veg.getRandomkey(1);
        var rows = new[] { "[veg->", "veg->", "veg]", $"[{r}->", "k1->", "carrot]" };
        Assert.Equal(rows, Printed(() => veg.Display(veg)));
        string row = null;
        // DisplayO prints the same rows as Display and also returns row 1 with the value before
        // the key, the reverse of the printed order.
        Assert.Equal(rows, Printed(() => row = veg.DisplayO(veg, 1)));
        Assert.Equal($"[{r}->carrot->k1]", row);
    }

    [Fact]
    public void BucketWithoutKeysDisplaysHeadRowAlone()
    {
        var solo = new Bucktist("solo");
        Assert.Equal(new[] { "[solo->", "solo->", "solo]" }, Printed(() => solo.Display(solo)));
    }

    [Fact]
    public void ChainPushesAndReads()
    {
        var chain = new PointerChain("first");
        chain.Push("second");
        chain.Push("third");
        Assert.Equal("third", chain.GetAt(2));
        Assert.Equal(3, chain.Size());
    }

    [Fact]
    public void ReadingPastTheEndThrows()
    {
        // Reading past the end, both in the chain and in the bucket, is expected to surface as a
        // NullReferenceException.
        Assert.Throws<NullReferenceException>(() => new PointerChain("only").GetAt(1));
        Assert.Throws<NullReferenceException>(() => Veg().getVal(2));
    }
}
