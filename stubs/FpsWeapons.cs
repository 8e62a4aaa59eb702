// Stand-in for the FPS weapons asset: the player's weapons. PlayerWeapons equips weapon number
// firstWeapon (its child weapons counted from 1) and leaves the others inactive; a WeaponBehavior's
// shot spends one bullet and sends the hit to the target aimed at.
using System.Linq;
using UnityEngine;

public class PlayerWeapons : MonoBehaviour
{
    public int firstWeapon = 1;

    void Start()
    {
        WeaponBehavior[] weapons = transform.children.Select(t => t.GetComponent<WeaponBehavior>()).Where(w => w != null).ToArray();
        for (int i = 0; i < weapons.Length; i++)
            weapons[i].gameObject.SetActive(i == firstWeapon - 1);
    }
}

public class WeaponBehavior : MonoBehaviour
{
    public bool haveWeapon;
    public int bulletsLeft;
    public int bulletsPerClip;

    // The player's trigger: no shot when no bullets are left.
    public void Shoot(GameObject aimedAt)
    {
        if (bulletsLeft <= 0)
            return;
        bulletsLeft--;
        if (aimedAt)
            aimedAt.SendMessage("ApplyDamage");
    }
}
