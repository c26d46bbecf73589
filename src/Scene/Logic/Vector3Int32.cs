/*
 * Plain mutable integer 3D vector; Init overwrites all three components of an existing value in
 * place.
 */
namespace Scene.Logic
{
	public struct Vector3Int32
	{
		public int x;
		public int y;
		public int z;

        public Vector3Int32(int x, int y, int z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public void Init(int x, int y, int z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
	}
}
