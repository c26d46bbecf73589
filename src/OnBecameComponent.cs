/*
 * Switches a Spine skeleton animation, a 2D box collider and a CollisionComponent on or off as
 * Unity reports the renderer entering or leaving camera view, then tells an optional callback the
 * new state and the object. Start caches the components; until it runs, the null checks skip them.
 */
using System;
using Spine.Unity;
using UnityEngine;

public class OnBecameComponent : MonoBehaviour
{
    private SkeletonAnimation _skeletonAnimation;
    private BoxCollider2D _boxCollider2D;
    private CollisionComponent _collisionComponent;

    private Action<bool, GameObject> _callback;
    private GameObject _thisGo;
    private bool _isShow;
    /// <summary>
    /// Set only from outside; chooses whether the skeleton keeps animating while offscreen.
    /// </summary>
    private bool _isVisible;

    public bool IsShow
    {
        get { return _isShow; }
    }

    public bool IsVisible
    {
        set { _isVisible = value; }
        get { return _isVisible; }
    }

    private void Start()
    {
        _skeletonAnimation = GetComponent<SkeletonAnimation>();
        _boxCollider2D = GetComponent<BoxCollider2D>();
        _collisionComponent = GetComponent<CollisionComponent>();
        _thisGo = gameObject;
    }

    public void SetCallback(Action<bool, GameObject> callback)
    {
        _callback = callback;
    }

    private void OnBecameInvisible()
    {
        if (_skeletonAnimation != null)
        {
            // The skeleton stays enabled offscreen only when IsVisible is true; the colliders are
            // switched off regardless.
            _skeletonAnimation.enabled = _isVisible;
        }

        if (_boxCollider2D)
        {
            _boxCollider2D.enabled = false;
        }

        if (_collisionComponent)
        {
            _collisionComponent.enabled = false;
        }

        if (_callback != null)
        {
            // Runs before _isShow changes, so the callback still reads the previous IsShow.
            _callback(false, _thisGo);
        }

        _isShow = false;
    }

    private void OnBecameVisible()
    {
        if (_skeletonAnimation != null)
        {
            // When the skeleton asks for this check, its IsPlayAwit flag decides whether it
            // resumes.
            if (!_skeletonAnimation.IsNeedCheckPlayAwait)
            {
                _skeletonAnimation.enabled = true;
            }
            else
            {
                _skeletonAnimation.enabled = _skeletonAnimation.IsPlayAwit;
            }
        }

        if (_boxCollider2D)
        {
            _boxCollider2D.enabled = true;
        }

        if (_collisionComponent)
        {
            _collisionComponent.enabled = true;
        }

        if (_callback != null)
        {
            _callback(true, _thisGo);
        }

        _isShow = true;
    }
}
