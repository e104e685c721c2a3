/*
 * Encodes one chat-info message to a memory stream, prints the bytes as hex, then decodes the same
 * bytes and prints the fields back.
 */
using System;
using System.IO;
using SanGuo.Protocol;

var message = new GSTAckChatInfo
{
    user = new TChatUser { uid = 1001, name = "Liu Bei" },
    power = 52000,
    campId = 2,
    name = "Shu",
    heros = { new THeroInfo { tid = 11, level = 60 }, new THeroInfo { tid = 12, level = 58 } },
};

var serializer = new ProtocolSerializer();
var stream = new MemoryStream();
serializer.Serialize(stream, message);
Console.WriteLine("encoded " + stream.Length + " bytes: " + Convert.ToHexString(stream.ToArray()));

// Serialize leaves the position at the end, so decoding without rewinding would find no bytes.
stream.Position = 0;
// Null asks for a new object rather than filling an existing one.
var decoded = (GSTAckChatInfo)serializer.Deserialize(stream, null, typeof(GSTAckChatInfo));
Console.WriteLine("user " + decoded.user.uid + " " + decoded.user.name + ", power " + decoded.power + ", camp " + decoded.campId + ", name " + decoded.name);
foreach (var hero in decoded.heros)
{
    Console.WriteLine("hero " + hero.tid + " level " + hero.level);
}
