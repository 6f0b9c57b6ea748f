/*
 * Holds what GDI+ needs to draw one object: a bitmap and a transform matrix. The GfxObject
 * constructor and ConvertToData build the same result, looking the sprite up by index in an
 * ISpriteHolder and copying Marked, while the Bitmap constructor stores both parts as given.
 */
using System.Drawing;
using NeuralChase.Core.GfxFramework;
using NeuralChase.Core.GfxFramework.GfxObjects;

namespace NeuralChase
{
	public class GDIPlusObjectData
	{
		private Bitmap sprite;
		public Bitmap Sprite
		{
			get { return sprite; }
			set { sprite = value; }
		}

		private System.Drawing.Drawing2D.Matrix transformMatrix;
		public System.Drawing.Drawing2D.Matrix TransformMatrix
		{
			get { return transformMatrix; }
			set { transformMatrix = value; }
		}

		public bool Marked { get; set; }
		public bool Marked2 { get; set; }

		public GDIPlusObjectData(){}

		public GDIPlusObjectData(Bitmap sprite, System.Drawing.Drawing2D.Matrix transformMatrix)
		{
			this.sprite = sprite;
			this.transformMatrix = transformMatrix;

			Marked = false;
		}

		public GDIPlusObjectData(GfxObject input, ISpriteHolder isholder )
		{
			this.sprite = isholder.GetSpriteByIndex(input.SpriteIndex);
            System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();
			//matrix order is opposite.
			m.Translate(input.Position.X, input.Position.Y);
			// The angle in degrees is the sprite's default heading minus the object's rotation,
			// e.g. 90 - 30 gives 60.
			m.Rotate(input.SpriteDefRotDir - input.RotationDegree);
			m.Translate(-input.RotPoint.X, -input.RotPoint.Y);

			this.transformMatrix = m;
			this.Marked = input.Marked;
		}

		static public GDIPlusObjectData ConvertToData(GfxObject input, ISpriteHolder isholder)
		{
			GDIPlusObjectData data = new GDIPlusObjectData();
			data.sprite = isholder.GetSpriteByIndex(input.SpriteIndex);
			System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();

			m.Translate(input.Position.X, input.Position.Y);
			m.Rotate(input.SpriteDefRotDir - input.RotationDegree);
			m.Translate(-input.RotPoint.X, -input.RotPoint.Y);

			data.transformMatrix = m;

			data.Marked = input.Marked;

			return data;
		}
	}
}
