// Stand-in for the hardware-profile web service (JSON over HTTP) that Remove-UcsHardwareProfile
// calls: the profiles and users of a small JSON data file, and its delete call
// (POST DeleteHardwareProfile?profileName=... or ?profileId=..., basic authentication).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.Http;

namespace XmlApiStandIn
{
    public sealed class HardwareProfileService
    {
        public sealed class User
        {
            public string Name { get; set; }
            public string Password { get; set; }
        }

        public sealed class Profile
        {
            public string Id { get; set; }
            public string Name { get; set; }
        }

        public sealed class Data
        {
            public List<User> Users { get; set; } = new List<User>();
            public List<Profile> Profiles { get; set; } = new List<Profile>();
        }

        private readonly object sync = new object();
        private readonly Data data;

        private HardwareProfileService(Data data)
        {
            this.data = data;
        }

        public static HardwareProfileService Load(string profilesFile)
        {
            return new HardwareProfileService(JsonSerializer.Deserialize<Data>(File.ReadAllText(profilesFile),
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true }));
        }

        public IResult Delete(HttpContext context)
        {
            if (!Authenticated(context.Request.Headers.Authorization.ToString()))
                return Results.Text("Authentication failed: invalid user name or password.", "text/plain", Encoding.UTF8, 401);
            string name = context.Request.Query["profileName"];
            string id = context.Request.Query["profileId"];
            lock (sync)
            {
                Profile profile = data.Profiles.FirstOrDefault(p => id != null ? p.Id == id : p.Name == name);
                if (profile == null)
                    return Results.Text(string.Format("Hardware profile with {0} {1} does not exist.", id != null ? "Id" : "Name", id ?? name),
                        "text/plain", Encoding.UTF8, 404);
                data.Profiles.Remove(profile);
                return Results.Json(new { Id = profile.Id, Status = "Deleted", Name = profile.Name }, new JsonSerializerOptions());
            }
        }

        private bool Authenticated(string header)
        {
            if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return false;
            string pair;
            try
            {
                pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return false;
            }
            int colon = pair.IndexOf(':');
            return colon > 0 && data.Users.Any(u => u.Name == pair.Substring(0, colon) && u.Password == pair.Substring(colon + 1));
        }
    }
}
