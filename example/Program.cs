using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Logger.Client;
using SkypeSecurityExtra.Basics;

var server = new SSS { h = "sha256", PI = "10000", PR = "512", mc = "64" };
var client = new SSS { h = "sha256", PI = "10000", PR = "512", mc = "16" };
Console.WriteLine(server);
Console.WriteLine(client);
Console.WriteLine("match: " + server.M(client));

var bf = new BinaryFormatter();
var login = new MemoryStream();
bf.Serialize(login, "alice");
var packed = new MemoryStream();
bf.Serialize(packed, new PLS { i = Guid.NewGuid(), a = login.ToArray() });
packed.Position = 0;
var restored = (PLS)bf.Deserialize(packed);
Console.WriteLine("login: " + restored.b);

LogBook.Add(" started");
LogBook.InfoFormat("login {0} restored", restored.b);
LogBook.WarnFormat("cache {0} of {1}", client.mc, server.mc);
foreach (var entry in LogBook.Entries)
	Console.WriteLine(entry);
