/*
 * Fills the header and body fields of a login request, a login reply and an instant message, then
 * prints every field. The session key set on the reply is passed on into the message. The nested
 * using blocks free the three messages in reverse order when the block ends.
 */
using System;
using Solredex.CC.Protocols;

// A caller builds a login request, the server's login reply and an instant message, then prints
// what each one holds.
using (var request = new LoginRequest())
using (var reply = new LoginReply())
using (var message = new InstantMessage()) {
  request.Family = 1; request.Version = 0x0100; request.Command = 0x0001; request.Sequence = 1; request.Flag = 0; request.End = 0xFF;
  request.ActiveState = 1;
  // X4 and X2 pad hex to four and two digits, so Version 0x0100 prints as 0x0100 and End prints as
  // 0xFF.
  Console.WriteLine( "LoginRequest: Family={0} Version=0x{1:X4} Command=0x{2:X4} Sequence={3} Flag={4} End=0x{5:X2} ActiveState={6}",
    request.Family, request.Version, request.Command, request.Sequence, request.Flag, request.End, request.ActiveState );

  reply.Family = 1; reply.Version = 0x0100; reply.Command = 0x8001; reply.Sequence = 1; reply.Flag = 0; reply.End = 0xFF;
  reply.MessageCode = 0; reply.SessionKey = 0x12345678; reply.ActiveState = 1;
  Console.WriteLine( "LoginReply: Family={0} Version=0x{1:X4} Command=0x{2:X4} Sequence={3} Flag={4} End=0x{5:X2} MessageCode={6} SessionKey=0x{7:X8} ActiveState={8}",
    reply.Family, reply.Version, reply.Command, reply.Sequence, reply.Flag, reply.End, reply.MessageCode, reply.SessionKey, reply.ActiveState );

  message.Family = 1; message.Version = 0x0100; message.Command = 0x0010; message.Sequence = 2; message.Flag = 0; message.End = 0xFF;
  // SendDateTime holds DateTime ticks as a long, and the print below rebuilds a UTC DateTime from
  // them and formats it with the u pattern.
  message.SessionKey = reply.SessionKey; message.ReceiveID = 42; message.SendDateTime = DateTime.UtcNow.Ticks;
  message.MessageEncode = 65001; message.FontWeight = 700; message.FontStyle = 0; message.FontSize = 12; message.FontUnit = 1; message.FontColor = 0x00FF0000;
  Console.WriteLine( "InstantMessage: Family={0} Version=0x{1:X4} Command=0x{2:X4} Sequence={3} Flag={4} End=0x{5:X2}",
    message.Family, message.Version, message.Command, message.Sequence, message.Flag, message.End );
  Console.WriteLine( "  SessionKey=0x{0:X8} ReceiveID={1} SendDateTime={2:u} MessageEncode={3} FontWeight={4} FontStyle={5} FontSize={6} FontUnit={7} FontColor=0x{8:X8}",
    message.SessionKey, message.ReceiveID, new DateTime( message.SendDateTime, DateTimeKind.Utc ), message.MessageEncode,
    message.FontWeight, message.FontStyle, message.FontSize, message.FontUnit, message.FontColor );
}
