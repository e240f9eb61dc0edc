// Stand-in for the push server that the client reaches over Socket.IO (the urlCalnelorPush and
// socketPort settings). It keeps which socket belongs to which user from each `set_user`, and
// sends `push_notification` to one user's sockets, or to all, when told to by
//   curl -d '{"user_id":1,"message":"Hello"}' http://127.0.0.1:5081/push    (no user_id: all)
// GET /users lists the users of the connected sockets.
// Start: node stubs/push/server.js [port]   (default 5081)
'use strict';
const http = require('http');

const PORT = Number(process.argv[2] || process.env.PUSH_PORT || 5081);
const users = new Map(); // socket id -> the login state of its last set_user

const server = http.createServer((req, res) => {
  if (req.url === '/users' && req.method === 'GET') {
    res.writeHead(200, { 'Content-Type': 'application/json' });
    return res.end(JSON.stringify([...users.values()]));
  }
  if (req.url !== '/push' || req.method !== 'POST') {
    res.writeHead(404);
    return res.end();
  }
  let raw = '';
  req.on('data', chunk => { raw += chunk; });
  req.on('end', () => {
    let sent = 0;
    try {
      const push = JSON.parse(raw);
      for (const [id, user] of users) {
        if (push.user_id === undefined || Number(push.user_id) === Number(user.user_id)) {
          io.to(id).emit('push_notification', String(push.message));
          sent++;
        }
      }
      res.writeHead(200, { 'Content-Type': 'application/json' });
      res.end(JSON.stringify({ sent: sent }));
    } catch (e) {
      res.writeHead(400);
      res.end(e.message);
    }
  });
});

const io = require('socket.io')(server);
io.on('connection', socket => {
  socket.on('set_user', json => {
    try {
      users.set(socket.id, typeof json === 'string' ? JSON.parse(json) : json);
      console.log('set_user', socket.id, JSON.stringify(users.get(socket.id)));
    } catch (e) {
      console.log('set_user: not JSON', json);
    }
  });
  socket.on('disconnect', () => users.delete(socket.id));
  socket.on('error', e => console.log('socket error', e.message));
});

server.listen(PORT, '127.0.0.1', () => console.log('push stub on 127.0.0.1:' + PORT));
