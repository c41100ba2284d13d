using UnityEngine;

/// <summary>
/// Base of the transform cards (the card object a transform-card item plays on an actor): the
/// card's model takes the actor's place for duration seconds, then the actor is shown
/// again and the card goes away. Cards with their own show override OnBegin / OnEnd.
/// </summary>
public class BaseTransformCard : MonoBehaviour
{
    /// <summary>Seconds the card lasts; 0 or less: until the card object is destroyed.</summary>
    public float duration = 5f;

    public GameObject actorGo { get; private set; }

    public string userData { get; private set; }

    public bool IsPlaying { get; private set; }

    public void Init(GameObject actor, string data)
    {
        if (IsPlaying)
        {
            End();
        }
        actorGo = actor;
        userData = data;
        // Beside the actor rather than under it, so hiding the actor's body leaves the card shown.
        transform.SetParent(actor.transform.parent, false);
        transform.position = actor.transform.position;
        transform.rotation = actor.transform.rotation;
        CSTransform.SetLayer(gameObject, actor.layer, true);
        IsPlaying = true;
        OnBegin();
        if (duration > 0f)
        {
            Invoke("End", duration);
        }
    }

    public void End()
    {
        if (!IsPlaying)
            return;
        CancelInvoke("End");
        IsPlaying = false;
        OnEnd();
        Destroy(gameObject);
    }

    /// <summary>Hides the actor's body while the card stands in for it.</summary>
    protected virtual void OnBegin()
    {
        Actor actor = actorGo != null ? actorGo.GetComponent<Actor>() : null;
        if (actor != null)
            actor.HideBody();
    }

    protected virtual void OnEnd()
    {
        Actor actor = actorGo != null ? actorGo.GetComponent<Actor>() : null;
        if (actor != null)
            actor.ShowBody();
    }

    void OnDestroy()
    {
        if (IsPlaying)
        {
            IsPlaying = false;
            OnEnd();
        }
    }
}
