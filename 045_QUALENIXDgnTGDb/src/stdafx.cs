using QUALENIX;
using System.Security.Permissions;
