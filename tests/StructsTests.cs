using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using SkypeSecurityExtra.Basics;
using Xunit;

public class StructsTests
{
	static byte[] Pack(object value)
	{
		var ms = new MemoryStream();
		new BinaryFormatter().Serialize(ms, value);
		return ms.ToArray();
	}

	static T RoundTrip<T>(T value)
	{
		return (T)new BinaryFormatter().Deserialize(new MemoryStream(Pack(value)));
	}

	[Fact]
	public void SSS_matches_on_h_PI_and_PR_only()
	{
		var s = new SSS { h = "sha", PI = "1000", PR = "256", mc = "5" };
		Assert.True(s.M(new SSS { h = "sha", PI = "1000", PR = "256", mc = "9" }));
		Assert.False(s.M(new SSS { h = "md5", PI = "1000", PR = "256", mc = "5" }));
		Assert.False(s.M(new SSS { h = "sha", PI = "1", PR = "256", mc = "5" }));
		Assert.False(s.M(new SSS { h = "sha", PI = "1000", PR = "128", mc = "5" }));
		Assert.Equal("H: sha; PI:1000; PR256; mc 5", s.ToString());
	}

	[Fact]
	public void Round_trip_restores_b_from_a_and_refuses_non_strings()
	{
		var id = Guid.NewGuid();
		var pls = RoundTrip(new PLS { i = id, f = true, a = Pack("login"), p = new byte[] { 1, 2 } });
		Assert.Equal("login", pls.b);
		Assert.Equal(id, pls.i);
		Assert.True(pls.f);
		Assert.Equal(new byte[] { 1, 2 }, pls.p);

		var refused = RoundTrip(new PLS { a = Pack(new Version(1, 2)) });
		Assert.Null(refused.b);

		var aps = RoundTrip(new APS { Ad = true, An = new byte[] { 3 }, Pa = new byte[] { 4 } });
		Assert.True(aps.Ad);
		Assert.Equal(new byte[] { 3 }, aps.An);
		Assert.Equal(new byte[] { 4 }, aps.Pa);

		var sps = RoundTrip(new SPS { LD = id, Se = new byte[] { 5 }, Sy = new byte[] { 6 }, SV = new byte[] { 7 } });
		Assert.Equal(id, sps.LD);
		Assert.Equal(new byte[] { 5 }, sps.Se);
		Assert.Equal(new byte[] { 6 }, sps.Sy);
		Assert.Equal(new byte[] { 7 }, sps.SV);
	}
}
