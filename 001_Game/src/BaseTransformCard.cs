using UnityEngine;

/// <summary>
/// Base of a transform card's object (the card that turns a role into another shape for a while):
/// Init puts it on the role, whose own model hides while the card lives.
/// </summary>
public class BaseTransformCard : MonoBehaviour
{
    protected GameObject actor;

    protected string userData;

    public virtual void Init(GameObject actorGo, string data)
    {
        actor = actorGo;
        userData = data;
        Utility.Attach(actorGo, gameObject);
        transform.Reset();
        SetActorModelActive(false);
    }

    protected virtual void OnDestroy()
    {
        SetActorModelActive(true);
    }

    private void SetActorModelActive(bool active)
    {
        Entity entity = actor != null ? actor.GetComponent<Entity>() : null;
        if (entity != null && entity.EntityRoot != null)
        {
            entity.EntityRoot.SetActive(active);
        }
    }
}
