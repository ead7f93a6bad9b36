/*
 * Builds a grid window at Awake. A copy of _subButton becomes a background with a clip shader,
 * scaled to the grid. Then width times height copies each get an MUIButton, a name from a running
 * index and this transform as parent. ChangeItem puts an icon onto an existing slot by its index.
 */
using UnityEngine;
using System.Collections;

public class MUI_item
{
	public Texture2D _icon;
	public Transform _obj;
}

public class MUIWindow : MonoBehaviour {

	
	public int _widthItemCount;
	public int _heightItemCount;
	public int _itemSizeWidth;
	public int _itemSizeHeight;
	public float _itemSizeSpace;
	public bool _showFrame;
	public GameObject _subButton;
	
	ArrayList _Items;
	Transform _BG;
	// Use this for initialization
	void Awake () {
		// The list must exist before CreateSubItem fills it.
		_Items = new ArrayList();
		CreateBG();
		CreateSubItem();
	}

	public bool ChangeItem(MUI_item obj, int index)
	{
		// Returns false for an index past the last created slot.
		if(index >= _Items.Count)
		{
			return false;
		}
		// The item takes the existing entry at index, and its icon goes onto that entry.
		obj._obj = _Items[index] as Transform;
		(_Items[index] as Transform).GetComponent<Renderer>().material.mainTexture = obj._icon;
		return true;
	}

	void CreateSubItem()
	{
		// Names run row by row, so with a width of 3 the item at row 1, column 0 is named 3.
		int index = 0;
		for(int i = 0; i < _heightItemCount; i ++)
		{
			for(int j = 0; j < _widthItemCount; j ++)
			{
				GameObject item = GameObject.Instantiate(_subButton);
				item.AddComponent<MUIButton>();
				item.name = index.ToString();
				index ++;
				Transform trans = item.transform;
				_Items.Add(trans);
				trans.rotation = transform.rotation;
				Vector3 v3 = trans.localPosition;
				// Columns step along negative x and rows along positive z by _itemSizeSpace,
				// starting from this transform's world position. These are world values because
				// the item has no parent yet, and assigning parent keeps that world position.
				v3.x = transform.position.x - _itemSizeSpace * j;
				v3.z = transform.position.z + _itemSizeSpace * i;
				v3.y = 0.1f;
				trans.localPosition = v3;
				trans.localScale = Vector3.one;
				trans.parent = transform;
			}
		}
	}
	void CreateBG()
	{
		GameObject bg = GameObject.Instantiate(_subButton);
		bg.name = "BG";
		bg.GetComponent<Renderer>().material.shader = Shader.Find("WL/UI/UI_clip");
		_BG = bg.transform;
		_BG.parent = transform;
		_BG.rotation = transform.rotation;
		_BG.localPosition = Vector3.zero;
		// The background spans one cell per item on x and z, and _u and _v pass the cell counts to
		// the shader.
		_BG.localScale = new Vector3(_widthItemCount, 1, _heightItemCount);
		bg.GetComponent<Renderer>().material.SetFloat("_v", _heightItemCount);
		bg.GetComponent<Renderer>().material.SetFloat("_u", _widthItemCount);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
