// Stand-in for the chat server: RoleController. An OwnerRole exists from the start.
using Evlatia.Charon.Client.Models;
using Evlatia.Hermes.Core.Protocol;

namespace Evlatia.Charon.Server;

public sealed partial class ChatServer
{
    private readonly Dictionary<Guid, Role> _roles = NewRoles();

    private static Dictionary<Guid, Role> NewRoles()
    {
        var owner = new OwnerRole(new RoleId(Guid.NewGuid()), new RoleName("Owner"), "#f1c40f", 0);
        return new() { [owner.Id.Id] = owner };
    }

    private Role[] SortedRoles()
    {
        lock (_gate)
        {
            return [.. _roles.Values.OrderBy(r => r.Sort)];
        }
    }

    private Role FindRole(Guid id) => _roles.TryGetValue(id, out var role) ? role : throw NotFound("Role", id);

    private Task PushRoles() => Push<IReadOnlyList<Role>>(Everyone(), "IClientRoleApi.RolesChanged", SortedRoles());

    private Task GetRoles(Connection caller, HermesEnvelope request) => StreamBatch(caller, request, SortedRoles());

    private async Task CreateRole(Connection caller, HermesEnvelope request)
    {
        Role role = Read<CustomRole>(request);
        lock (_gate)
        {
            _roles[role.Id.Id] = role;
        }
        await PushRoles();
        await Reply(caller, request, role);
    }

    private async Task UpdateRole(Connection caller, HermesEnvelope request)
    {
        var role = Read<Role>(request);
        lock (_gate)
        {
            FindRole(role.Id.Id);
            _roles[role.Id.Id] = role;
        }
        await PushRoles();
        await Reply(caller, request, role);
    }

    private async Task DeleteRole(Connection caller, HermesEnvelope request)
    {
        var id = Read<RoleId>(request);
        lock (_gate)
        {
            if (!_roles.Remove(id.Id)) throw NotFound("Role", id.Id);
        }
        await PushRoles();
        await Reply(caller, request);
    }

    private async Task ModifyRoleSorting(Connection caller, HermesEnvelope request)
    {
        var sorts = Read<IReadOnlyList<RoleSort>>(request);
        lock (_gate)
        {
            var sorted = sorts.Select(s => FindRole(Guid.TryParse(s.RoleId, out var id) ? id : throw NotFound("Role", s.RoleId)) with { Sort = s.Sort }).ToList();
            foreach (var role in sorted) _roles[role.Id.Id] = role;
        }
        await PushRoles();
        await Reply(caller, request);
    }
}
