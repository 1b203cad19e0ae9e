/*
 * Shows the shop's level picture. Each frame, the Image on this object gets the sprite matching
 * shop.Status 1 to 5, and any other status leaves the current sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class SlideImageForShop : MonoBehaviour {
	
	public Sprite ImageStone;
	public Sprite ImageIce;
	public Sprite ImagePisock;
	public Sprite ImageAfrica;
	public Sprite ImageDoma;
	private Image images;
	
	public Shop shop;
	// Use this for initialization
	
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		if(shop.Status==1){
			// The Image is looked up inside each branch, so no lookup happens when Status is
			// outside 1–5.
			images= gameObject.GetComponent<Image>();
			images.sprite=ImageStone;
		}
		if(shop.Status==2){
			images= gameObject.GetComponent<Image>();
			images.sprite=ImageIce;
		}
		if(shop.Status==3){
			images= gameObject.GetComponent<Image>();
			images.sprite=ImagePisock;
		}
		if(shop.Status==4){
			images= gameObject.GetComponent<Image>();
			images.sprite=ImageAfrica;
		}
		if(shop.Status==5){
			images= gameObject.GetComponent<Image>();
			images.sprite=ImageDoma;
		}
		
	}
}
