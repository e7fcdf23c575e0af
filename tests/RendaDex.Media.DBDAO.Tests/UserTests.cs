/*
 * Exercises the user, role, group and user-attribute DAOs against the database in one test that
 * creates its own rows and removes them at the end. Each step feeds ids returned by earlier steps
 * into later calls, so the assertions must run in order. A user gets a role with a permission, a
 * group with a child group and an attribute, and is then unlinked and deleted in reverse. The
 * account and permission come from NewId, so repeated runs don't collide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RendaDex.Media.Model.DB;
using Xunit;

namespace RendaDex.Media.DBDAO.Tests
{
    public class UserTests : DaoTest
    {
        [Fact]
        public void UsersRolesPermissionsGroupsAndLogin()
        {
            string account = NewId("A"), permission = NewId("perm");
            var users = new UserDAO();
            // Add returns the new user's id, which every later link, lookup and delete uses.
            string user = users.Add(new UserModel { Account = account, Password = "p1", Name = account, Code = "c", State = "1", CreateTime = DateTime.Now, ModifyTime = DateTime.Now }, c);
            Assert.True(users.ExistAccount(account, c));
            Assert.Null(users.FindByLoginId(null, c));
            Assert.True(users.ModifyPassword(account, "p2", c));
            var login = users.FindByLoginId(account, c);
            // Comparing both fields as one array checks that the lookup by account finds the same
            // row and sees the password ModifyPassword wrote.
            Assert.Equal(new[] { user, "p2" }, new[] { login.Id, login.Password });
            // The first page (start 0) holds at most limit users.
            string other = users.Add(new UserModel { Account = account + "b", Password = "p1", Name = account, Code = "c", State = "1", CreateTime = DateTime.Now, ModifyTime = DateTime.Now }, c);
            Assert.Single(users.GetPage(0, 1, "account", "asc", null, c));
            // The second user exists only to give the page more rows than its limit of 1, and is
            // removed at once.
            Assert.True(users.DeleteById(other, c));

            var roles = new RoleDAO();
            string role = roles.Add(new RoleModel { Name = account, State = "1" }, c);
            Assert.True(roles.AssignPermissions(role, permission, c));
            Assert.True(users.AllocateRoleToUser(user, new List<string> { role }, c));
            Assert.Equal(role, users.FindRole(user, true, c).Single().Id);
            // The permission reaches the user only through the role: user to role, then role to
            // permission.
            Assert.Equal(permission, users.FindPermissionId(user, c).Single());
            // Only enabled roles ("1") grant their permissions.
            Assert.True(roles.Modify(new RoleModel { Id = role, Name = account, State = "0" }, c));
            Assert.Empty(users.FindPermissionId(user, c));

            var groups = new GroupDAO();
            string group = groups.Add(new GroupModel { Name = account, Code = account }, c);
            Assert.True(users.AllocateGroupToUser(user, group, c));
            Assert.Equal(group, users.FindGroup(user, c).Single().Id);
            // Group membership can also be read from the role side, as a list of user ids for the
            // given groups.
            Assert.Equal(user, roles.FindUserIdsByGroupIds(new List<string> { group }, c).Single());
            // A child group comes back once, whether no user or several users are linked to it.
            string child = groups.Add(new GroupModel { ParentId = group, Name = account, Code = account }, c);
            Assert.Equal(child, groups.FindGroupByParentId(group, c).Single().Id);
            // Links two more user ids, made only by NewId, to the child, so the child has several
            // links that don't include the test user.
            Assert.True(users.AllocateGroupToUser(NewId(), child, c) && users.AllocateGroupToUser(NewId(), child, c));
            // For the test user the result holds the parent group and then its child, and the
            // child appears only once despite its other links.
            Assert.Equal(new[] { group, child }, groups.FindAllGroupByUserIds(null, new List<string> { user }, c).Select(g => g.Id));
            Assert.True(groups.Delete(child, c));

            var attrs = new UserAttrDAO();
            Assert.True(attrs.Add(new UserAttrModel { Id = NewId(), UserId = user, Name = "theme", Value = "dark" }, c));
            Assert.Equal(1, attrs.Count(user, "theme", "dark", c));
            Assert.True(attrs.Delete(user, "theme", c));
            Assert.Empty(attrs.Find(user, "theme", c));

            // Cleanup removes links before their targets: group links before the group, role links
            // and permissions before the role, and the user last.
            Assert.True(users.DeleteGroupFromUser(user, c));
            Assert.True(groups.Delete(group, c));
            Assert.True(users.DeleteRoleFromUser(user, c));
            Assert.True(roles.DeletePermissionsByRoleId(role, c));
            Assert.True(roles.Delete(role, c));
            Assert.True(users.DeleteById(user, c));
            Assert.Null(users.FindById(user, c));
        }
    }
}
