using UnityEngine;

/// <summary>
/// The look of a toffee tornado on the board (the tornado prefab's script).
/// </summary>
public class TornadoController : MonoBehaviour
{
    /// <summary>
    /// World units a second: a cell (10 units) takes a quarter of a second.
    /// </summary>
    public float speed = 40f;

    private ToffeeTornado tornado;
    private Vector3 target;

    /// <summary>
    /// Moves the look to the tornado's new cell; the tornado stops moving when it gets there.
    /// </summary>
    public void MoveTo(ToffeeTornado tornado, Vector3 target)
    {
        this.tornado = tornado;
        this.target = new Vector3(target.x, target.y, transform.position.z);
    }

    void Update()
    {
        if (tornado == null || !tornado.IsMoving)
        {
            return;
        }

        transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);
        if (transform.position == target)
        {
            tornado.IsMoving = false;
        }
    }
}
