/// <summary>
/// A cake bomb going off.
/// </summary>
public class CakeBombDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 1.0f;

    private CakeBomb cakeBomb;

    public CakeBombDestroyEffect(CakeBomb cakeBomb)
    {
        this.cakeBomb = cakeBomb;
    }

    /// <summary>
    /// The cake leaves its four cells (what lay under it shows) and every cell of the board is
    /// hit.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        GameControllerScript.VectorXY[] cells = cakeBomb.GetCells();
        for (int corner = 0; corner < cells.Length; corner++)
        {
            GameFieldElement.AbstractLayer layer = cakeBomb.GetLayer(corner);
            if (layer != null)
            {
                gc.gameField.RemoveLayerAndAddActiveIfNull(cells[corner].Y, cells[corner].X, layer.ElementType);
            }
        }
        gc.PlayeCakeEffectAt(cells[0]);

        HitCells(gc, GetAllItems(), null);
        gc.megaSound.Play();

        return EffectTime;
    }
}
