/*
 * Uses xUnit to check how Newtonsoft.Json handles the settings and reply types. A settings object
 * must round-trip with its key and command order intact. Mixed result arrays must give commands or
 * options through their nested array. A serialized Cookie read back as IndiCookie must keep its
 * fields and date text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WindowsFormsApplication1
{
    public class JsonTests
    {
        [Fact]
        public void SettingsKeepTheirKeysAndCommandOrder()
        {
            SonyBraviaClass tv = new SonyBraviaClass();
            tv.ipadress = "192.0.2.10";
            tv.macadres = "AC:9B:0A:12:34:56";
            tv.cookie = "auth=abc";
            tv.commands = new List<IndiSonyCommands>
            {
                new IndiSonyCommands { name = "PowerOff", value = "AAAAAQAAAAEAAAAvAw==" },
                new IndiSonyCommands { name = "Mute", value = "AAAAAQAAAAEAAAAUAw==" }
            };

            string json = JsonConvert.SerializeObject(tv);
            // Json.NET writes properties in member order, so this fixes the serialized layout of
            // SonyBraviaClass, and reordering its members fails the test.
            Assert.Equal(new[] { "ipadress", "commands", "macadres", "cookie" },
                JObject.Parse(json).Properties().Select(p => p.Name));

            SonyBraviaClass back = JsonConvert.DeserializeObject<SonyBraviaClass>(json);
            Assert.Equal(new[] { tv.ipadress, tv.macadres, tv.cookie }, new[] { back.ipadress, back.macadres, back.cookie });
            Assert.Equal(new[] { "PowerOff=AAAAAQAAAAEAAAAvAw==", "Mute=AAAAAQAAAAEAAAAUAw==" },
                back.commands.Select(c => c.name + "=" + c.value));
        }

        [Fact]
        public void CommandListReplyGivesACodeByName()
        {
            SonyCommands reply = JsonConvert.DeserializeObject<SonyCommands>(
                "{\"id\":20,\"result\":[{\"bundled\":true,\"type\":\"RM-J1100\"},[{\"name\":\"PowerOff\",\"value\":\"AAAAAQAAAAEAAAAvAw==\"},{\"name\":\"Mute\",\"value\":\"AAAAAQAAAAEAAAAUAw==\"}]]}");

            Assert.Equal(20, reply.id);
            // The first item is an object, so the array is found by type, and Single throws if
            // there are zero or two arrays.
            Assert.IsType<JObject>(reply.result[0]);
            List<IndiSonyCommands> commands = reply.result.OfType<JArray>().Single().ToObject<List<IndiSonyCommands>>();
            Assert.Equal("AAAAAQAAAAEAAAAUAw==", commands.Single(c => c.name == "Mute").value);
        }

        [Fact]
        public void OptionReplyGivesAnOptionsValue()
        {
            SonyCommands reply = JsonConvert.DeserializeObject<SonyCommands>(
                "{\"id\":1,\"result\":[[{\"option\":\"WOL\",\"value\":\"AC:9B:0A:12:34:56\"}]]}");

            // A direct cast works only because the array is the first item.
            List<IndiSonyOption> options = ((JArray)reply.result[0]).ToObject<List<IndiSonyOption>>();
            Assert.Equal("AC:9B:0A:12:34:56", options.Single(o => o.option == "WOL").value);
        }

        [Fact]
        public void CookieDetailsStayAsWritten()
        {
            Cookie cookie = new Cookie("auth", "abc", "/sony", "192.0.2.10");
            cookie.Expires = new DateTime(2001, 2, 3, 4, 5, 6, DateTimeKind.Utc);
            string json = JsonConvert.SerializeObject(cookie);
            // Expires is in the past, so Expired is true; the text is flipped to false before
            // reading to show IndiCookie takes it from the JSON.
            Assert.Contains("\"Expired\":true", json);

            IndiCookie read = JsonConvert.DeserializeObject<IndiCookie>(json.Replace("\"Expired\":true", "\"Expired\":false"));

            Assert.Equal(new[] { "auth", "abc", "192.0.2.10", "/sony" }, new[] { read.Name, read.Value, read.Domain, read.Path });
            // This passes only if the text form of read.Expires equals the serialized date text
            // exactly.
            Assert.Contains("\"Expires\":\"" + read.Expires + "\"", json);
            Assert.Contains("\"TimeStamp\":\"" + read.TimeStamp + "\"", json);
            Assert.False(read.Expired);
        }
    }
}
