/*
 * Serializable enumerations that name puzzle parts, keypad keys, room-rotation controls, menu
 * buttons, key bindings, layout fits and trigger modes; each numbers its members from zero in
 * declaration order unless a value is given.
 */
using UnityEngine;
using System;

[Serializable]
public enum CratePZLelem {
	panel,
	buttonUp,
	buttonDown,
	buttonRotate,
}
[Serializable]
public enum EGPElements {
	parent,
	button1,
	button2,
	button3,
}
[Serializable]
public enum KeyPadType {
	/// <summary>
	/// BNumber is set to 0 explicitly, so BEnter, BDel, T3D and Password take 1 to 4.
	/// </summary>
	BNumber = 0,
	BEnter,
	BDel,
	T3D,
	Password,
}
[Serializable]
public enum RotaRooms {
	Next,
	Prev,
	ToRight,
	ToLeft,
	RoomPanel1,
	RoomPanel2,
	RoomPanel3,
	RoomPanel4,
	RoomSolid1,
	RoomSolid2,
	RoomSolid3,
	RoomSolid4,
	RandomAngleSelector,
}
[Serializable]
public enum TMbtn {
	x,
	y,
	z,
	angle,
}
[Serializable]
public enum accionA{
	Spawn,
	Despawn,
}
[Serializable]
public enum acciones {
	OnTrigger,
}
[Serializable]
public enum botones{
	Power,
	Void,
	uno,
	dos,
	tres,
	cuatro,
	cinco,
	seis,
	siete,
	ocho,
	nueve,
	cero,
	nada,
}
[Serializable]
public enum doorPuzzlePart{
	btnS2R,
	btnS2L,
	btnRST,
}
[Serializable]
public enum elTrigger {
	OntriggerEnter,
	OnUse,
}
[Serializable]
public enum keyconf{
	W,
	A,
	S,
	D,
	E,
	Q,
	Z,
	X,
	C,
	InvertY,
	ResText,
	ResPrev,
	ResNext,
	CamSpdText,
	CamSpdPrev,
	CamSpdNext,
		
}
[Serializable]
public enum menuButtons {
	/// <summary>
	/// Members that share a line are still separate values: Play is 0 and Continue is 1, and
	/// further down Extra is 6 and None is 7.
	/// </summary>
	Play,Continue,
	How2Play,
	Credits,
	Quit,
	OutControls,
	Extra,None,
	NGPStart,
	NGPMenu,
	Cancel,
	ApplyResol,
	Notes,
	Endings,
}
[Serializable]
public enum relation{
	FitScreen,
	FitHorizontal,
	FitVertical,
}
[Serializable]
public enum tipo {
	DoorLeft,
	DoorRight,
	Candado,
}
