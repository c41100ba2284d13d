/*
 * Scrolls a renderer's texture offset along X and/or Y each frame. Play picks a starting offset
 * from the speed's sign and installs the normal or ping-pong step as OnUpdate, which Update calls;
 * Stop resets the offset and removes it. Each step moves by speed times Time.smoothDeltaTime and
 * writes through SetUV.
 */
using System;
using UnityEngine;

public class UVSprite : MonoBehaviour
{
	public enum UVAnimWarpMode
	{
		Default,
		Once,
		Loop,
		PingPong,
		ClampForever
	}

	public System.Action OnUpdate;

	public UVSprite.UVAnimWarpMode warpMode = UVSprite.UVAnimWarpMode.Loop;

	public bool UseX;

	public float StartX;

	public float EndX = 1f;

	public float SpeedX = 1f;

	/// <summary>
	/// Current X offset; Play and Stop set it to StartX, or to EndX when SpeedX is zero or
	/// negative.
	/// </summary>
	private float OffsetX = 1f;

	/// <summary>
	/// Whether X still moves in the normal modes; false for an unused axis or once a non-looping
	/// run ends.
	/// </summary>
	private bool bPlayingX;

	/// <summary>
	/// Ping-pong direction on X: true moves with SpeedX, false against it.
	/// </summary>
	private bool bPingX = true;

	public bool UseY;

	public float StartY;

	public float EndY = 1f;

	public float SpeedY = 1f;

	private float OffsetY = 1f;

	private bool bPlayingY;

	private bool bPingY = true;

	public string propertyName = "_MainTex";

	private Renderer theRender;

	private void Start()
	{
		this.theRender = base.GetComponent<Renderer>();
		this.Play();
	}

	public void Play()
	{
		// A negative speed counts down from End, so the run starts there; zero also starts at End.
		this.OffsetX = ((this.SpeedX <= 0f) ? this.EndX : this.StartX);
		this.OffsetY = ((this.SpeedY <= 0f) ? this.EndY : this.StartY);
		this.SetUV();
		// Default, Once, Loop and ClampForever use the normal step; PingPong resets both
		// directions to forward.
		if (this.warpMode != UVSprite.UVAnimWarpMode.Default && this.warpMode != UVSprite.UVAnimWarpMode.Once && this.warpMode != UVSprite.UVAnimWarpMode.Loop && this.warpMode != UVSprite.UVAnimWarpMode.ClampForever)
		{
			if (this.warpMode == UVSprite.UVAnimWarpMode.PingPong)
			{
				this.bPingX = true;
				this.bPingY = true;
				this.OnUpdate = new System.Action(this.OnUpdatePingPong);
			}
		}
		else
		{
			this.bPlayingX = this.UseX;
			this.bPlayingY = this.UseY;
			this.OnUpdate = new System.Action(this.OnUpdateNormal);
		}
	}

	/// <summary>
	/// Example for X with StartX 0, EndX 1 and SpeedX 0.5: after about two seconds the offset
	/// passes 1. Loop puts it back to 0 and keeps going; Default and Once put it back to 0 and
	/// stop; ClampForever holds it at 1 and stops. A negative speed mirrors this at StartX.
	/// </summary>
	private void OnUpdateNormal()
	{
		// Once both axes stop, SetUV is no longer called and the last offset stays on the
		// material.
		if (this.bPlayingX || this.bPlayingY)
		{
			if (this.UseX && this.bPlayingX)
			{
				this.OffsetX += this.SpeedX * Time.smoothDeltaTime;
				if (this.SpeedX > 0f)
				{
					if (this.OffsetX > this.EndX)
					{
						if (this.warpMode == UVSprite.UVAnimWarpMode.Default || this.warpMode == UVSprite.UVAnimWarpMode.Once || this.warpMode == UVSprite.UVAnimWarpMode.Loop)
						{
							this.OffsetX = this.StartX;
						}
						else if (this.warpMode == UVSprite.UVAnimWarpMode.ClampForever)
						{
							this.OffsetX = this.EndX;
						}
						if (this.warpMode == UVSprite.UVAnimWarpMode.Default || this.warpMode == UVSprite.UVAnimWarpMode.Once || this.warpMode == UVSprite.UVAnimWarpMode.ClampForever)
						{
							this.bPlayingX = false;
						}
					}
				}
				else if (this.OffsetX < this.StartX)
				{
					if (this.warpMode == UVSprite.UVAnimWarpMode.Default || this.warpMode == UVSprite.UVAnimWarpMode.Once || this.warpMode == UVSprite.UVAnimWarpMode.Loop)
					{
						this.OffsetX = this.EndX;
					}
					else if (this.warpMode == UVSprite.UVAnimWarpMode.ClampForever)
					{
						this.OffsetX = this.StartX;
					}
					if (this.warpMode == UVSprite.UVAnimWarpMode.Default || this.warpMode == UVSprite.UVAnimWarpMode.Once || this.warpMode == UVSprite.UVAnimWarpMode.ClampForever)
					{
						this.bPlayingX = false;
					}
				}
			}
			if (this.UseY && this.bPlayingY)
			{
				this.OffsetY += this.SpeedY * Time.smoothDeltaTime;
				if (this.SpeedY > 0f)
				{
					if (this.OffsetY > this.EndY)
					{
						if (this.warpMode == UVSprite.UVAnimWarpMode.Default || this.warpMode == UVSprite.UVAnimWarpMode.Once || this.warpMode == UVSprite.UVAnimWarpMode.Loop)
						{
							this.OffsetY = this.StartY;
						}
						else if (this.warpMode == UVSprite.UVAnimWarpMode.ClampForever)
						{
							this.OffsetY = this.EndY;
						}
						if (this.warpMode == UVSprite.UVAnimWarpMode.Default || this.warpMode == UVSprite.UVAnimWarpMode.Once || this.warpMode == UVSprite.UVAnimWarpMode.ClampForever)
						{
							this.bPlayingY = false;
						}
					}
				}
				else if (this.OffsetY < this.StartY)
				{
					if (this.warpMode == UVSprite.UVAnimWarpMode.Default || this.warpMode == UVSprite.UVAnimWarpMode.Once || this.warpMode == UVSprite.UVAnimWarpMode.Loop)
					{
						this.OffsetY = this.EndY;
					}
					else if (this.warpMode == UVSprite.UVAnimWarpMode.ClampForever)
					{
						this.OffsetY = this.StartY;
					}
					if (this.warpMode == UVSprite.UVAnimWarpMode.Default || this.warpMode == UVSprite.UVAnimWarpMode.Once || this.warpMode == UVSprite.UVAnimWarpMode.ClampForever)
					{
						this.bPlayingY = false;
					}
				}
			}
			this.SetUV();
		}
	}

	/// <summary>
	/// Moves each used axis toward one bound, clamps there and reverses. With positive speed it
	/// runs Start to End and back; with negative speed the forward phase heads for Start and the
	/// backward phase for End. It ignores the playing flags and writes the offset every frame.
	/// </summary>
	private void OnUpdatePingPong()
	{
		if (this.UseX)
		{
			float num = this.SpeedX * Time.smoothDeltaTime;
			if (this.bPingX)
			{
				this.OffsetX += num;
				if (this.SpeedX > 0f)
				{
					if (this.OffsetX > this.EndX)
					{
						this.OffsetX = this.EndX;
						this.bPingX = false;
					}
				}
				else if (this.OffsetX < this.StartX)
				{
					this.OffsetX = this.StartX;
					this.bPingX = false;
				}
			}
			else
			{
				this.OffsetX -= num;
				if (this.SpeedX > 0f)
				{
					if (this.OffsetX < this.StartX)
					{
						this.OffsetX = this.StartX;
						this.bPingX = true;
					}
				}
				else if (this.OffsetX > this.EndX)
				{
					this.OffsetX = this.EndX;
					this.bPingX = true;
				}
			}
		}
		if (this.UseY)
		{
			float num = this.SpeedY * Time.smoothDeltaTime;
			if (this.bPingY)
			{
				this.OffsetY += num;
				if (this.SpeedY > 0f)
				{
					if (this.OffsetY > this.EndY)
					{
						this.OffsetY = this.EndY;
						this.bPingY = false;
					}
				}
				else if (this.OffsetY < this.StartY)
				{
					this.OffsetY = this.StartY;
					this.bPingY = false;
				}
			}
			else
			{
				this.OffsetY -= num;
				if (this.SpeedY > 0f)
				{
					if (this.OffsetY < this.StartY)
					{
						this.OffsetY = this.StartY;
						this.bPingY = true;
					}
				}
				else if (this.OffsetY > this.EndY)
				{
					this.OffsetY = this.EndY;
					this.bPingY = true;
				}
			}
		}
		this.SetUV();
	}

	/// <summary>
	/// Returns to the same starting offset as Play and clears OnUpdate, so Update does nothing
	/// until Play runs again.
	/// </summary>
	public void Stop()
	{
		this.OffsetX = ((this.SpeedX <= 0f) ? this.EndX : this.StartX);
		this.OffsetY = ((this.SpeedY <= 0f) ? this.EndY : this.StartY);
		this.SetUV();
		this.OnUpdate = null;
	}

	private void SetUV()
	{
		if (this.theRender == null)
		{
			return;
		}
		if (string.IsNullOrEmpty(this.propertyName))
		{
			// Renderer.material gives this renderer its own material instance, so other objects
			// sharing the material keep their offset.
			this.theRender.material.mainTextureOffset = new Vector2(this.OffsetX, this.OffsetY);
		}
		else
		{
			this.theRender.material.SetTextureOffset(this.propertyName, new Vector2(this.OffsetX, this.OffsetY));
		}
	}

	private void Update()
	{
		if (this.OnUpdate != null)
		{
			this.OnUpdate();
		}
	}
}
