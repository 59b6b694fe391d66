/*
 * Tests SessionManager through a subclass whose sessions hold an order and which records the order
 * of each session it ends. A session is taken over by a second user with its change flag kept. A
 * new session of that user ends the taken one. Ending a session twice frees it only once.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;
using Belrelor;
using WebServices.Services;
using Xunit;

namespace Backend.Tests
{
    public class SessionManagerTests
    {
        class OrderSession : SessionData
        {
            public OrderSession(Guid id, string user, string order) : base(id, user) { Order = order; }
            public string Order { get; }
        }

        class OrderSessions : SessionManager<OrderSession, string>
        {
            /// <summary>
            /// Orders of the ended sessions, in the order EndSessionInternal ran.
            /// </summary>
            public readonly List<string> Freed = new List<string>();
            protected override OrderSession CreateSession(ManagedPWS pws, Guid id, string name, string order) => new OrderSession(id, name, order);
            protected override void EndSessionInternal(ManagedPWS mainPWS, OrderSession session, ClaimsPrincipal claimsPrincipal) => Freed.Add(session.Order);
        }

        static ClaimsPrincipal User(string name) => new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, name) }, "test"));

        [Fact]
        public void ATimedOutSessionIsTakenOverWithItsChangesAndEndsOnce()
        {
            var sessions = new OrderSessions();
            var ann = sessions.CreateSession(null, User("ann"), "SO1");
            ann.HasMadeChanges = true;

            // The second user names the session by its id. The same object moves to that user, and
            // the first user is left with none.
            var taken = sessions.TakeSession(null, User("bob"), ann.SessionId, "SO1");

            Assert.Same(ann, taken);
            Assert.True(taken.HasMadeChanges);
            Assert.Equal(ann.SessionId, sessions.CheckIfHasSession(User("bob")));
            Assert.Null(sessions.CheckIfHasSession(User("ann")));

            // a new session of the same user ends the one it had
            var next = sessions.CreateSession(null, User("bob"), "SO2");
            // Starting the second user's next session ended the taken one and removed it, leaving
            // one session.
            Assert.Equal(new[] { "SO1" }, sessions.Freed);
            Assert.Null(sessions.GetSession(ann.SessionId));
            Assert.Equal(1, sessions.Count);

            sessions.EndSession(null, next, User("bob"));
            // The second call adds nothing, so each order appears in Freed once and the count
            // reaches 0.
            sessions.EndSession(null, next, User("bob"));
            Assert.Equal(new[] { "SO1", "SO2" }, sessions.Freed);
            Assert.Equal(0, sessions.Count);
        }
    }
}
