/*
 * Creates a randomly chosen monster every 2 to 2.8 seconds and drops it on one of six serialized
 * spawn points. Start starts a single endless coroutine that loops through waiting, choosing a
 * prefab and side number, instantiating, and repositioning the new object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EnemySpawner2 : MonoBehaviour
{
    [SerializeField]
    private GameObject[] monsterReference;

    private GameObject spawnedMonster;

    [SerializeField]
    private Transform leftPos, rightPos, upPos, downPos, downleftPos, rightupPos;

    private int randomIndex;
    private int randomSide;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(SpawnMonsters());
    }

    IEnumerator SpawnMonsters()
    {
        while (true)
        {
            yield return new WaitForSeconds(Random.Range(2f, 2.8f));
            randomIndex = Random.Range(0, monsterReference.Length);
            // Integer ranges exclude the maximum, so randomSide is 0 to 5, matching the six
            // branches; monsterReference needs at least one entry or indexing fails.
            randomSide = Random.Range(0, 6);

            // No yield happens until the next loop pass, so the move below lands within the same
            // frame.
            spawnedMonster = Instantiate(monsterReference[randomIndex]);

            if (randomSide == 0)
            {
                spawnedMonster.transform.position = leftPos.position;

            }
            else if (randomSide == 1)
            {
                spawnedMonster.transform.position = upPos.position;

            }
            else if (randomSide == 2)
            {
                spawnedMonster.transform.position = rightupPos.position;

            }
            else if (randomSide == 3)
            {
                spawnedMonster.transform.position = rightPos.position;

            }
            else if (randomSide == 4)
            {
                spawnedMonster.transform.position = downPos.position;

            }
            else if (randomSide == 5)
            {
                spawnedMonster.transform.position = downleftPos.position;

            }
        }
    }
}
