using Xunit;

namespace galsaVo.Tests
{
	public unsafe class NativeStringTests
	{
		[Fact]
		public void MoveCharsCopiesOverlappingRangesThroughMemmove()
		{
			char* buffer = stackalloc char[6];
			for (int i = 0; i < 6; i++)
			{
				buffer[i] = (char)('a' + i);
			}

			Module1.MoveChars(buffer + 1, buffer, 4);

			Assert.Equal("aabcdf", new string(buffer, 0, 6));
		}
	}
}
