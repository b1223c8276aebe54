using System.Linq;
using UnityEngine.StandIn;
using Xunit;
using static Board;

/// <summary>
/// Special candies on level 7's painted board (see Board.PaintWithNoMove: a cell's colour is
/// green, red or blue by its diagonal, (x + y) % 3), then the field elements on levels that hold
/// them.
/// </summary>
public class SpecialTests
{
    const PlaneScript.BrickTypeEnum Red = PlaneScript.BrickTypeEnum.RedBrick;

    static PlaneScript[] OnBoard()
    {
        return GameControllerScript.GameBricks.Cast<PlaneScript>().Where(c => c != null).ToArray();
    }

    /// <summary>
    /// Runs the game until the effects of the move have played and the candies start to fall.
    /// </summary>
    static void WaitForTheFall()
    {
        Device.Wait(0.1f);
        Device.WaitUntil(() => GameControllerScript.gameSubState == GameControllerScript.GameSubStateEnum.BrickIsMovingDown);
    }

    static bool TopIs(int x, int y, GameFieldElement.AbstractLayer.LayerType type)
    {
        return GameControllerScript.instance.gameField.GameFieldElements[y, x].Layer.ElementType == type;
    }

    /// <summary>Plants regular candies of a colour at the cells given as x, y pairs.</summary>
    static void Regular(PlaneScript.BrickTypeEnum type, params int[] cells)
    {
        for (int i = 0; i < cells.Length; i += 2)
        {
            Plant(cells[i], cells[i + 1], type, PlaneScript.BrickSuperTypeEnum.Regular);
        }
    }

    [Fact]
    public void FourInARowMakeAStripedCandyFiveAColourBombAndAnLAWrappedOne()
    {
        Device.Run(SpecialsFromMatches);
    }

    static void SpecialsFromMatches()
    {
        Play(7);
        // Row 5 reads red at 2, 3 (painted) and 5 around a green at 4; the red above it comes
        // down.
        PaintWithNoMove();
        At(3, 5).BrickType = Red;
        Assert.True(Program.Swipe(4, 6, "down"));
        Device.Wait(0.5f);
        Assert.Equal(PlaneScript.BrickSuperTypeEnum.Striped, At(4, 5).BrickSuperType);
        Assert.Equal(PlaneScript.BrickOrientationEnum.Vertical, At(4, 5).BrickOrientation);
        Assert.Contains("ReS", Program.Show());
        WaitForTheBoard();

        // The same with red at 6 too: five in a row. The cells are planted afresh: a special the
        // last move left may have fallen into them.
        PaintWithNoMove();
        Regular(Red, 2, 5, 3, 5, 5, 5, 6, 5, 4, 6);
        Regular(PlaneScript.BrickTypeEnum.GreenBrick, 4, 5);
        Assert.True(Program.Swipe(4, 6, "down"));
        Device.Wait(0.5f);
        Assert.Equal(PlaneScript.BrickSuperTypeEnum.MegaCandy, At(4, 5).BrickSuperType);
        WaitForTheBoard();

        // Red at 2 and 3 in row 5 and at 4, 4 and 4, 3 below the green (5, 5 made green): an L.
        PaintWithNoMove();
        At(3, 5).BrickType = Red;
        At(4, 4).BrickType = Red;
        At(5, 5).BrickType = PlaneScript.BrickTypeEnum.GreenBrick;
        Assert.True(Program.Swipe(4, 6, "down"));
        Device.Wait(0.5f);
        Assert.Equal(PlaneScript.BrickSuperTypeEnum.Packed, At(4, 5).BrickSuperType);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AStripedCandyClearsItsRowWithTheJellyOnIt()
    {
        Device.Run(StripedClearsItsLine);
    }

    static void StripedClearsItsLine()
    {
        Play(7);
        PaintWithNoMove();
        Plant(2, 5, Red, PlaneScript.BrickSuperTypeEnum.Striped);
        At(3, 5).BrickType = Red;
        // After the swap row 5 holds the red from above in place of the green.
        PlaneScript[] row = Enumerable.Range(0, 9).Select(x => x == 4 ? At(4, 6) : At(x, 5)).ToArray();
        PlaneScript[] others = OnBoard().Except(row).ToArray();

        Assert.True(Program.Swipe(4, 6, "down"));
        WaitForTheFall();

        Assert.Empty(row.Intersect(OnBoard()));
        Assert.Empty(others.Except(OnBoard()));
        Assert.False(TopIs(1, 5, GameFieldElement.AbstractLayer.LayerType.Jelly));
        Assert.False(TopIs(7, 5, GameFieldElement.AbstractLayer.LayerType.Jelly));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AWrappedCandyExplodesTwiceTheSecondTimeWhereItFell()
    {
        Device.Run(WrappedExplodesTwice);
    }

    static void WrappedExplodesTwice()
    {
        Play(7);
        PaintWithNoMove();
        Plant(2, 5, Red, PlaneScript.BrickSuperTypeEnum.Packed);
        At(3, 5).BrickType = Red;

        Assert.True(Program.Swipe(4, 6, "down"));
        WaitForTheFall();
        // The 3x3 around 2, 5 is gone, with the jelly at 1, 4; the wrapped candy is left, spent.
        PlaneScript spent = At(2, 5);
        Assert.Equal(PlaneScript.BrickSuperTypeEnum.ExplodedPacked, spent.BrickSuperType);
        Assert.Equal(8, Enumerable.Range(1, 3).SelectMany(x => Enumerable.Range(4, 3).Select(y => At(x, y))).Count(c => c == null));
        Assert.False(TopIs(1, 4, GameFieldElement.AbstractLayer.LayerType.Jelly));
        Assert.True(TopIs(1, 3, GameFieldElement.AbstractLayer.LayerType.Jelly));

        // It falls to 2, 4 and goes off again: the jelly at 1, 3 goes too.
        Device.Wait(0.5f);
        WaitForTheFall();
        Assert.DoesNotContain(spent, OnBoard());
        Assert.False(TopIs(1, 3, GameFieldElement.AbstractLayer.LayerType.Jelly));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AColourBombSwappedWithACandyClearsEveryCandyOfItsColour()
    {
        Device.Run(ColourBombClearsItsColour);
    }

    static void ColourBombClearsItsColour()
    {
        Play(7);
        PaintWithNoMove();
        Plant(4, 5, PlaneScript.BrickTypeEnum.MegaCandyBrick, PlaneScript.BrickSuperTypeEnum.MegaCandy);
        PlaneScript[] reds = OnBoard().Where(c => c.BrickType == Red).ToArray();
        PlaneScript[] others = OnBoard().Except(reds).Except(new[] { At(4, 5) }).ToArray();

        // The red at 4, 6 swapped with the colour bomb.
        Assert.True(Program.Swipe(4, 6, "down"));
        WaitForTheFall();

        Assert.True(reds.Length > 20);
        Assert.Empty(reds.Intersect(OnBoard()));
        Assert.Empty(others.Except(OnBoard()));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TwoStripedCandiesSwappedClearTheirRowAndColumn()
    {
        Device.Run(TwoStriped);
    }

    static void TwoStriped()
    {
        Play(7);
        PaintWithNoMove();
        Plant(4, 5, PlaneScript.BrickTypeEnum.GreenBrick, PlaneScript.BrickSuperTypeEnum.Striped);
        Plant(4, 6, Red, PlaneScript.BrickSuperTypeEnum.Striped, PlaneScript.BrickOrientationEnum.Vertical);
        // The one swiped onto ends in row 6: its row and column 4 go.
        PlaneScript[] cross = OnBoard().Where(c => c.positionY == 6 || c.positionX == 4).ToArray();
        PlaneScript[] others = OnBoard().Except(cross).ToArray();

        Assert.True(Program.Swipe(4, 6, "down"));
        WaitForTheFall();

        Assert.Empty(cross.Intersect(OnBoard()));
        Assert.Empty(others.Except(OnBoard()));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ACherryThatReachesADiamondTrapIsBroughtDown()
    {
        Device.Run(CherryOnATrap);
    }

    static void CherryOnATrap()
    {
        // Level 15: traps along row 1 at columns 0, 1, 5 and 6; three cherries are wanted.
        Play(15);
        PaintWithNoMove();
        PlaneScript cherry = Plant(0, 2, PlaneScript.BrickTypeEnum.Fruit, PlaneScript.BrickSuperTypeEnum.Cherry);
        // Row 1 reads red at 0 and 1 (painted), and the red at 2, 2 comes down beside them.
        At(1, 1).BrickType = Red;

        Assert.True(Program.Swipe(2, 2, "down"));
        WaitForTheBoard();

        Assert.Equal(1, GameControllerScript.instance.cherrysHave);
        Assert.Contains("diamondCounter: 2", Program.Show());
        Assert.Equal(3, OnBoard().Count(c => c.BrickSuperType == PlaneScript.BrickSuperTypeEnum.Cherry));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ACakeBombGoesOffAfterItsEighthHitAndClearsTheBoard()
    {
        Device.Run(CakeBombGoesOff);
    }

    static void CakeBombGoesOff()
    {
        // Level 378: a cake on double jelly at columns 1 and 2, rows 5 and 6.
        Play(378);
        PaintWithNoMove();
        CakeBomb cake = GameControllerScript.CakeBombs.Single(c => c.positionX == 1);
        // Seven of its eight sides have been hit; the lower right corner waits for a hit from 3, 5.
        cake.GetLayer(0).ElementType = GameFieldElement.AbstractLayer.LayerType.CakeBombUpperLeftAfterTwoHits;
        cake.GetLayer(1).ElementType = GameFieldElement.AbstractLayer.LayerType.CakeBombUpperRightAfterTwoHits;
        cake.GetLayer(2).ElementType = GameFieldElement.AbstractLayer.LayerType.CakeBombDownLeftAfterTwoHits;
        cake.GetLayer(3).ElementType = GameFieldElement.AbstractLayer.LayerType.CakeBombDownRightAfterHitY;
        Assert.False(cake.IsReadyToExplode());
        // Row 5 reads red at 3 (painted) and 5 around a green at 4; the red above it comes down.
        At(3, 5).BrickType = Red;
        // The striped candy under marmalade at 4, 4 only loses the marmalade.
        PlaneScript[] candies = OnBoard().Except(new[] { At(3, 5), At(4, 6), At(5, 5), At(4, 4) }).ToArray();

        Assert.True(Program.Swipe(4, 6, "down"));
        WaitForTheFall();
        Assert.True(cake.IsReadyToExplode());
        Device.Wait(0.5f);
        WaitForTheFall();

        Assert.DoesNotContain(cake, GameControllerScript.CakeBombs);
        Assert.True(TopIs(1, 6, GameFieldElement.AbstractLayer.LayerType.Jelly));
        Assert.True(TopIs(2, 5, GameFieldElement.AbstractLayer.LayerType.Jelly));
        Assert.Empty(candies.Intersect(OnBoard()));
        Assert.False(TopIs(4, 4, GameFieldElement.AbstractLayer.LayerType.Marmalade));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ACannonFillsTheColumnBelowIt()
    {
        Device.Run(CannonFillsItsColumn);
    }

    static void CannonFillsItsColumn()
    {
        // Level 228: column 0 lies behind a wall of stone; a cannon at its top is all that fills it.
        Play(228);
        PaintWithNoMove();
        // Column 0 reads red at 1 and 4 (painted) and 3; the red at 1 goes up.
        At(0, 3).BrickType = Red;
        PlaneScript[] column = Enumerable.Range(0, 9).Select(y => At(0, y)).ToArray();

        Assert.True(Program.Swipe(0, 1, "up"));
        WaitForTheBoard();

        Assert.True(Enumerable.Range(0, 9).Select(y => At(0, y)).Except(column).Count() >= 3);
        Assert.All(Enumerable.Range(0, 9), y => Assert.NotNull(At(0, y)));
        Assert.Empty(Engine.Errors);
    }
}
