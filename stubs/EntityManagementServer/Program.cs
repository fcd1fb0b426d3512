// Stand-in for the Entity Management back end: runs it on http://localhost:5000 unless --urls says otherwise.
EntityManagementServer.Create(args).Run();
