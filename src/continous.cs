/*
 * Spawns a copy of column at this object's x every maxTime seconds, offset vertically by a random
 * amount within plus or minus height, and destroys each copy ten seconds later.
 */
using UnityEngine;

public class continous : MonoBehaviour
{
    public GameObject column;
    public float maxTime;
    private float timer;
    public float height;

    private void Start()
    {
        // Starting at maxTime makes the first column appear on the second frame instead of after a
        // full interval.
        timer = maxTime;
    }

    private void Update()
    {
        //timer untuk pipa ke luar flappy bird
        if(timer > maxTime) {
            GameObject newColumn = Instantiate(column, new Vector3(transform.position.x, 
                transform.position.y + Random.Range(-height, height), 0), Quaternion.identity);
            Destroy(newColumn, 10);
            timer = 0;
               
        }

        timer += Time.deltaTime;
    }
}
