/*
 * Stretches the attached sprite to exactly fill the orthographic camera's view once at Start,
 * scaling width and height independently, so the sprite's aspect ratio is not kept.
 */
using UnityEngine;
using System;

[Serializable]
public class BackgroundResizer : MonoBehaviour
{
    public Camera myCamera;

    public virtual void Start()     
    {
        ResizeSpriteToScreen();
    }
    
    public virtual void ResizeSpriteToScreen()
    {
        SpriteRenderer sr = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
        // Objects without a SpriteRenderer are left unscaled.
        if (sr == null) return;

        transform.localScale = new Vector3(1,1,1);

        float width = sr.sprite.bounds.size.x;    
        float height = sr.sprite.bounds.size.y; 

        float worldScreenHeight = myCamera.orthographicSize * 2f;
        // Example: orthographicSize 5 gives a view height of 10 units; on a 1920x1080 screen the
        // width is 10/1080*1920 ≈ 17.78.
        float worldScreenWidth = worldScreenHeight / Screen.height * Screen.width;

        // A sprite 4 units wide then gets an x scale of 4.44.
        float widthScale = worldScreenWidth / width;
        transform.localScale = new Vector3(widthScale, 
                                              transform.localScale.y, 
                                              transform.localScale.z
                                              );

        float heightScale = worldScreenHeight / height;
        transform.localScale = new Vector3(transform.localScale.x, 
                                              heightScale, 
                                              transform.localScale.z
                                              );
    }
     
    public virtual void Update() {}

    public virtual void Main() {}
}
