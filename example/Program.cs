// Does the Unity engine's part and no more: creates the loader component, sets its
// TablePath as the inspector would (from the first argument, default "Tables"), and starts it.
Shark.DataLoader loader = new Shark.DataLoader();
loader.TablePath = args.Length > 0 ? args[0] : "Tables";
loader.Start();
