/*
 * Hands a sticky grenade and a fire effect fake collisions. The grenade is launched along its
 * facing and ignores an untagged hit. On an Enemy hit it drops its Rigidbody and parents to the
 * target at the contact point, then explodes into a copy of its death object. The fire sticks only
 * to an EmeraldAi-tagged object and freezes its body.
 */
using UnityEngine;
using Xunit;

public class WeaponsTests : World
{
    /// <summary>
    /// Builds a collision with a single contact at the given point, enough for handlers that read
    /// the first contact.
    /// </summary>
    static Collision Hit(GameObject target, Vector3 point)
    {
        return new Collision { gameObject = target, contacts = new[] { new ContactPoint { point = point } } };
    }

    [Fact]
    public void GrenadeIsThrownForwardSticksToAnEnemyAtTheContactAndExplodes()
    {
        GameObject explosion = Make("Explosion");
        GameObject prefab = Make("StickyGrenade");
        prefab.SetActive(false);
        prefab.AddComponent<Rigidbody>();
        prefab.AddComponent<vp_DamageHandler>().DeathSpawnObjects = new[] { explosion };
        prefab.AddComponent<StickyGrenade>().c4 = prefab;

        // A yaw of 90 turns forward to +x, so the launch speed of 10 shows in x with none in z.
        GameObject grenade = (GameObject)vp_Utility.Instantiate(prefab, new Vector3(0, 1, 0), Quaternion.Euler(0, 90, 0));
        grenade.SetActive(true);
        Assert.Equal(10f, grenade.GetComponent<Rigidbody>().velocity.x, 3);
        Assert.Equal(0f, grenade.GetComponent<Rigidbody>().velocity.z, 3);
        Run(0.1f);

        // A hit on an untagged rock keeps the body and the grenade stays unparented.
        grenade.SendMessage("OnCollisionEnter", Hit(Make("rock"), new Vector3(3, 1, 0)));
        Assert.NotNull(grenade.GetComponent<Rigidbody>());
        Assert.Null(grenade.transform.parent);

        GameObject zombie = Make("zombie", "Enemy");
        zombie.transform.position = new Vector3(6, 0, 0);
        // The zombie is moved and turned so the asserts show that the grenade's world position
        // stays at the contact after parenting.
        zombie.transform.rotation = Quaternion.Euler(0, 45, 0);
        grenade.SendMessage("OnCollisionEnter", Hit(zombie, new Vector3(5.5f, 1.2f, 0.3f)));
        Assert.Null(grenade.GetComponent<Rigidbody>());
        Assert.Same(zombie.transform, grenade.transform.parent);
        Assert.Equal(5.5f, grenade.transform.position.x, 3);
        Assert.Equal(1.2f, grenade.transform.position.y, 3);
        Assert.Equal(0.3f, grenade.transform.position.z, 3);

        // After the explosion and a frame, the grenade is gone and the explosion copy appears
        // where it was stuck, at x 5.5.
        grenade.GetComponent<StickyGrenade>().PrefabExplode();
        Run(0.1f);
        Assert.True(grenade == null);
        Assert.Equal(5.5f, GameObject.Find("Explosion(Clone)").transform.position.x, 3);
    }

    [Fact]
    public void FireSticksToAnAiWithItsPhysicsFrozen()
    {
        GameObject fire = Make("Fire");
        Rigidbody body = fire.AddComponent<Rigidbody>();
        AttachFireTrigger trigger = fire.AddComponent<AttachFireTrigger>();
        trigger.Fire = fire;
        GameObject deer = Make("deer", "Untagged");
        // A hit on an untagged object leaves the fire loose and its physics running.
        fire.SendMessage("OnCollisionEnter", Hit(deer, Vector3.zero));
        Assert.Null(fire.transform.parent);
        Assert.False(body.isKinematic);

        GameObject ai = Make("lion", "EmeraldAi");
        fire.SendMessage("OnCollisionEnter", Hit(ai, Vector3.zero));
        Assert.Same(ai.transform, fire.transform.parent);
        Assert.True(body.isKinematic);
        Assert.False(body.useGravity);
    }
}
