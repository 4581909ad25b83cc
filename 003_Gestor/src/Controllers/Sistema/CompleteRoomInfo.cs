/*
 * Extends a room record with an online flag; the copying constructor fills the inherited fields
 * from an existing room so presence can be attached to it.
 */
using Rocket.Chat.Net.Models;
using System;

namespace Gestor.Controllers.Sistema
{
    public class CompleteRoomInfo : RoomInfo
    {
        bool _IsOnline;

        /// <summary>
        /// IsOnline is not taken from the room and starts false until a caller sets it.
        /// </summary>
        public CompleteRoomInfo(RoomInfo room)
        {
            ID = room.ID;
            Type = room.Type;
            Topic = room.Topic;
            Users = room.Users;
            Unread = room.Unread;

            UpdatedAt = room.UpdatedAt;
            LastMessage = room.LastMessage;

            T = room.T;
            B = room.B;

            Name = room.Name;
            Username = room.Username;
        }

        public CompleteRoomInfo()
        {

        }

        public bool IsOnline { get => _IsOnline; set => _IsOnline = value; }
    }

}
