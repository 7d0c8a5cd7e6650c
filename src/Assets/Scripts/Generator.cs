/*
 * Spawns an ind prefab at a random x from -10 to 9 at height 5, then waits SpawnTime seconds
 * before the next, while FixedUpdate keeps shortening that wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Generator : MonoBehaviour
{
    public GameObject ind;
    public GameObject taco;
    public Vector3 spawnpoint;
    public float SpawnTime;
    void Start()
    {
        StartCoroutine(spawner());
    }
    private int x;
    void FixedUpdate()
    {
        // Cut by 0.0001 each physics step, which at 50 steps a second is 0.005 seconds less per
        // second.
        SpawnTime -=0.0001f;
        
    }
    IEnumerator spawner()
    {
    for(int i =0;i<99999999999;i++)
    {
        x = UnityEngine.Random.Range(-10,10);
        spawnpoint = new Vector3(x,5,0);
        Instantiate(ind,spawnpoint,Quaternion.identity);
        yield return new WaitForSeconds(SpawnTime);
    }
    }
}
