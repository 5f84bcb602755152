/*
 * At Awake, sets sorting order by height: y of 245 or more gives 8, exactly 170 gives 18, exactly
 * 95 gives 28.
 */
using UnityEngine;
[System.Serializable]
public class BeamOrder  : MonoBehaviour
{
	public SpriteRenderer myRend;
public virtual void Awake()
{
myRend = GetComponent<SpriteRenderer>();
if (transform.position.y >= 245)
myRend.sortingOrder = 8;
else if (transform.position.y == 170)
myRend.sortingOrder = 18;
else if (transform.position.y == 95)
myRend.sortingOrder = 28;
}
}
