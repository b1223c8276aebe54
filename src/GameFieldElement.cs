/*
 * Models one cell of the game board as a stack of AbstractLayer nodes, linked from the top down
 * through Child, plus a list of special abilities such as teleports, spawn points and candy
 * cannons. Level loading goes through the static CreateLayer and CreateSpecialAbility factories.
 * They turn short text tags into objects, and for some tags they also record the cell's (y, x) in
 * static lists on GameControllerScript, so each call has effects beyond the object it returns. The
 * instance queries scan SpecialAbilities by its type tag and cast each match to its concrete
 * class, while the layer checks walk the chain from the top layer down and combine the verdict of
 * each layer. SpawnPoint keeps state between calls to steer which brick type is produced next.
 */
using System;
using System.Collections.Generic;

public class GameFieldElement {

	/// <summary>
	/// Top of this cell's layer stack; null means the cell has no layers. AddLayer pushes new
	/// layers above it, and each AbstractLayer check starts here and follows Child downward.
	/// </summary>
	public AbstractLayer Layer;
	/// <summary>
	/// A cell may hold several abilities, even of the same type. Most lookups below stop at the
	/// first entry whose specialAbilityType matches, so list order decides which one is used.
	/// </summary>
	public List<AbstractSpecialAbility> SpecialAbilities = new List<AbstractSpecialAbility>();
	public bool SelectedForJellyFish;
	public bool wasMarmalade;

	public bool HasTeleportAcceptor() {
		foreach (var a in SpecialAbilities)
			if (a.specialAbilityType == AbstractSpecialAbility.SpecialAbilityType.TeleportAcceptor)
				return true;
		return false;
	}

	/// <summary>
	/// Returns the vectorXY of the first TeleportAcceptor in the list, or null when there is none,
	/// so callers must check HasTeleportAcceptor or test for null before using the result.
	/// </summary>
	public GameControllerScript.VectorXY GetTeleportCoordinatesFromAcceptor() {
		foreach (var a in SpecialAbilities) {
			if (a.specialAbilityType == AbstractSpecialAbility.SpecialAbilityType.TeleportAcceptor)
				return ((TeleportAcceptor)a).vectorXY;
		}
		return null;
	}

	/// <summary>
	/// A spawn point cell hands the choice to its SpawnPoint, which keeps its own repeat counter.
	/// Any other cell draws a fresh type: Unity's integer Random.Range excludes its upper bound, so
	/// with countOfBrickTypes at 6 the draw is 1 to 5 and 0 is never passed to getBrickTypeByInt.
	/// </summary>
	public PlaneScript.BrickTypeEnum GetBrickType() {
		foreach (var a in SpecialAbilities) {
			if (a.specialAbilityType == AbstractSpecialAbility.SpecialAbilityType.SpawnPoint)
				return ((SpawnPoint)a).GetBrickType();
		}
		return PlaneScript.getBrickTypeByInt(UnityEngine.Random.Range(1, GameControllerScript.countOfBrickTypes));
	}

	/// <summary>
	/// Only the first candy cannon in the list is asked to create a candy, and y, x and the
	/// controller are passed through unchanged; a cell without a cannon yields null.
	/// </summary>
	public PlaneScript GetCandyFromCandyCannon(int y, int x, GameControllerScript gameConrrollerScript) {
		foreach (var a in SpecialAbilities)
			if (a.specialAbilityType == AbstractSpecialAbility.SpecialAbilityType.CandyCannon)
				return ((AbstractCandyCannon)a).CreateCandy(y, x, gameConrrollerScript);
		return null;
	}

	/// <summary>
	/// Unlike the lookups, this advances every candy cannon on the cell by one turn, not just the
	/// first.
	/// </summary>
	public void AddOneTurnToCandyCannons() {
		foreach (var a in SpecialAbilities)
			if (a.specialAbilityType == AbstractSpecialAbility.SpecialAbilityType.CandyCannon)
				((AbstractCandyCannon)a).TurnDone();
	}

	public bool HasTeleport() {
		foreach (var a in SpecialAbilities)
			if (a.specialAbilityType == AbstractSpecialAbility.SpecialAbilityType.Teleport)
				return true;
		return false;
	}

	/// <summary>
	/// Same first-match rule as GetTeleportCoordinatesFromAcceptor: null when the cell holds no
	/// Teleport.
	/// </summary>
	public GameControllerScript.VectorXY GetTeleportCoordinates() {
		foreach (var a in SpecialAbilities) {
			if (a.specialAbilityType == AbstractSpecialAbility.SpecialAbilityType.Teleport)
				return ((Teleport)a).vectorXY;
		}
		return null;
	}

	public bool HasSpawnBlocker() {
		foreach (var a in SpecialAbilities)
			if (a.specialAbilityType == AbstractSpecialAbility.SpecialAbilityType.SpawnBlocker)
				return true;
		return false;
	}

	public bool IsSpawnPoint() {
		foreach (var a in SpecialAbilities)
			if (a.specialAbilityType == AbstractSpecialAbility.SpecialAbilityType.SpawnPoint)
				return true;
		return false;
	}

	/// <summary>
	/// True as soon as any cannon on the cell reports ready; the type check comes first, so the
	/// cast is reached only for CandyCannon entries.
	/// </summary>
	public bool IsCandyCannonAndReadyToProduceCandy(GameControllerScript gameController) {
		foreach (var a in SpecialAbilities)
			if (a.specialAbilityType == AbstractSpecialAbility.SpecialAbilityType.CandyCannon && ((AbstractCandyCannon)a).IsReadyToProduceCandy(gameController))
				return true;
		return false;
	}

	public bool HasDiamondTrap() {
		foreach (var a in SpecialAbilities)
			if (a.specialAbilityType == AbstractSpecialAbility.SpecialAbilityType.DiamondTrap)
				return true;
		return false;
	}

	/// <summary>
	/// Pushes a new layer on top of the stack, so the most recently added layer is the one the
	/// Firstlayer checks see.
	/// </summary>
	public void AddLayer(AbstractLayer.LayerType layerType) {
	
		AbstractLayer layer = new AbstractLayer();
		layer.ElementType = layerType;
		if(Layer==null)
			Layer = layer;
		else {
			// The old top becomes the new layer's Child. Example: AddLayer(Jelly) followed by
			// AddLayer(Prison) gives the chain Prison -> Jelly -> null.
			layer.Child = Layer;
			Layer = layer;
		}

	}

	public static void PrintLayers(AbstractLayer Layer) {
		AbstractLayer tmp = Layer;
		AbstractLayer tmp2 = Layer;
		while(tmp!=null) {
			tmp2 = tmp;
			tmp = tmp2.Child;
		}
	}

	/// <summary>
	/// Maps a three-letter level tag to a new, unlinked layer; the caller has to place it in a
	/// stack. An unknown tag still yields a layer, typed Active by the default set before the
	/// switch. Only the "ulc" and "tft" tags use y and x.
	/// </summary>
	public static AbstractLayer CreateLayer(string tmp, int y, int x) {

		AbstractLayer newLayer = new AbstractLayer();
		newLayer.ElementType = AbstractLayer.LayerType.Active;
		switch (tmp) {
			case "pas":
				newLayer.ElementType = AbstractLayer.LayerType.Passive;
				break;
			case "act":
				newLayer.ElementType = AbstractLayer.LayerType.Active;
				break;
			case "jel":
				newLayer.ElementType = AbstractLayer.LayerType.Jelly;
				break;
			case "sto":
				newLayer.ElementType = AbstractLayer.LayerType.Stone;
				break;
			case "sts":
				newLayer.ElementType = AbstractLayer.LayerType.StoneSite;
				break;
			case "zef":
				newLayer.ElementType = AbstractLayer.LayerType.Zefir;
				break;
			case "zf1":
				newLayer.ElementType = AbstractLayer.LayerType.OneLayerZefir;
				break;
			case "zf2":
				newLayer.ElementType = AbstractLayer.LayerType.TwoLayerZefir;
				break;
			case "zf3":
				newLayer.ElementType = AbstractLayer.LayerType.ThreeLayerZefir;
				break;
			case "zf4":
				newLayer.ElementType = AbstractLayer.LayerType.FourLayerZefir;
				break;
			case "zf5":
				newLayer.ElementType = AbstractLayer.LayerType.FiveLayerZefir;
				break;
			case "zf6":
				newLayer.ElementType = AbstractLayer.LayerType.SixLayerZefir;
				break;
			case "mar":
				newLayer.ElementType = AbstractLayer.LayerType.Marmalade;
				break;
			case "pri":
				newLayer.ElementType = AbstractLayer.LayerType.Prison;
				break;
			case "dje":
				newLayer.ElementType = AbstractLayer.LayerType.DoubleJelly;
				break;
			// Only the upper-left corner tag registers a CakeBomb, at this cell's (y, x); the
			// other three corner tags below set their type and register nothing.
			case "ulc":
				newLayer.ElementType = AbstractLayer.LayerType.CakeBombUpperLeft;
				GameControllerScript.CakeBombs.Add(new CakeBomb(y,x));
				break;
			case "urc":
				newLayer.ElementType = AbstractLayer.LayerType.CakeBombUpperRight;
				break;
			case "drc":
				newLayer.ElementType = AbstractLayer.LayerType.CakeBombDownRight;
				break;
			case "dlc":
				newLayer.ElementType = AbstractLayer.LayerType.CakeBombDownLeft;
				break;
			// Registers a ToffeeTornado at this cell and raises the shared existence flag; nothing
			// in this file lowers it again.
			case "tft":
				newLayer.ElementType = AbstractLayer.LayerType.ToffeeTornado;
				GameControllerScript.ToffeeTornados.Add(new ToffeeTornado(y,x));
				GameControllerScript.ToffeeTornadosExists = true;
				break;
		}

		return newLayer;
	}

	/// <summary>
	/// Maps a level tag to a special ability. "dmt" and "spb" must match exactly, while the
	/// remaining tags are found with Contains and tested in this order, so a tag containing two
	/// keywords takes the earlier branch. A tag that matches nothing returns null.
	/// </summary>
	public static AbstractSpecialAbility CreateSpecialAbility(string tmp, int y, int x) {

		AbstractLayer newLayer = new AbstractLayer();
		newLayer.ElementType = AbstractLayer.LayerType.Active;
		if(tmp=="dmt") {
			return new DimondTrap();
		}
		if(tmp=="spb") {
			return new SpawnBlocker();
		}
		// Teleport tags carry a target after underscores: "tlp_3_5" builds VectorXY(3, 5), with
		// the numbers in the same order as this cell's own (y, x) is passed. The cell is
		// registered before parsing, so a missing part (IndexOutOfRangeException) or a non-numeric
		// one (FormatException) throws after the registration has happened.
		if (tmp.Contains("tlp")) {
			GameControllerScript.Teleporters.Add(new GameControllerScript.VectorXY(y,x));
			return new Teleport(new GameControllerScript.VectorXY(Convert.ToInt32(tmp.Split('_')[1]), Convert.ToInt32(tmp.Split('_')[2])));
		}
		// The starting brick type comes from the same 1 to countOfBrickTypes-1 draw used in
		// GetBrickType; the SpawnPoint compares its first pick against it.
		if (tmp.Contains("spp")) {
			GameControllerScript.SpawnPoints.Add(new GameControllerScript.VectorXY(y,x));
			return new SpawnPoint(PlaneScript.getBrickTypeByInt(UnityEngine.Random.Range(1,GameControllerScript.countOfBrickTypes)));
		}
		// Parsed like "tlp" tags, but an acceptor cell is not added to any controller list.
		if (tmp.Contains("tac")) {
			return new TeleportAcceptor(new GameControllerScript.VectorXY(Convert.ToInt32(tmp.Split('_')[1]), Convert.ToInt32(tmp.Split('_')[2])));
		}
		if (tmp.Contains("chs")) {
			GameControllerScript.ChocolateSpawners.Add(new GameControllerScript.VectorXY(y,x));
			return new ChocolateSpawner();
		}
		// The cell is added to CandyCannons before the subtype is read, so an unknown subtype
		// still registers the cell and then falls through to return null.
		if (tmp.Contains("can")) {
			GameControllerScript.CandyCannons.Add(new GameControllerScript.VectorXY(y,x));
			// The subtype sits after the first underscore: "can_d_2_4" picks "d" and builds
			// DiamondCandyCannon(2, 4).
			string typeOfCannon = tmp.Split('_')[1];
			switch(typeOfCannon) {
			case "d":
				return new DiamondCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]));
			case "c":
				return new CoilCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]));
			case "ofc":
				return new OnlyFewCoilCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]));
			case "ofcac":
				return new OnlyFewCoilAndCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]));
			case "oc":
				return new OnlyCoilCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]));
			case "b":
				// Subtypes "b", "ofb", "ofbac" and "ofcd" read three numbers, so their tags need
				// at least five underscore-separated parts.
				return new BombCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]), Convert.ToInt32(tmp.Split('_')[4]));
			case "ofb":
				return new OnlyFewBombCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]), Convert.ToInt32(tmp.Split('_')[4]));
			case "ofbac":
				return new OnlyFewBombAndCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]), Convert.ToInt32(tmp.Split('_')[4]));
			case "cb":
				// Subtypes "cb" and "ofbd" read four numbers; all other subtypes read two.
				return new CoilAndBombCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]), Convert.ToInt32(tmp.Split('_')[4]), Convert.ToInt32(tmp.Split('_')[5]));
			case "cd":
				return new CoilAndDiamondCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]));
			case "ofcd":
				return new OnlyFewCoilAndDiamondCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]), Convert.ToInt32(tmp.Split('_')[4]));
			case "ofbd":
				return new OnlyFewBombAndDiamondCandyCannon(Convert.ToInt32(tmp.Split('_')[2]), Convert.ToInt32(tmp.Split('_')[3]), Convert.ToInt32(tmp.Split('_')[4]), Convert.ToInt32(tmp.Split('_')[5]));
			}
		}
		// Reached when no keyword matched, or when a "can" tag had an unknown subtype.
		return null;
	}

	/// <summary>
	/// One node in a cell's layer stack. Checks named Is… or Has… scan the whole chain from this
	/// node down, while the Firstlayer… checks look at this node only.
	/// </summary>
	public class AbstractLayer {
		/// <summary>
		/// CreateLayer has no tag for StoneHole or for the AfterHit and AfterTwoHits cake bomb
		/// states. Every cake bomb check below lists all sixteen cake bomb values, so a layer moved
		/// into a later state is still treated as a cake bomb.
		/// </summary>
		public enum LayerType {Active, Passive, Jelly, DoubleJelly, Stone, StoneSite, StoneHole, Prison, Zefir, Marmalade, OneLayerZefir, TwoLayerZefir,
			ThreeLayerZefir, FourLayerZefir, FiveLayerZefir, SixLayerZefir, CakeBombUpperLeft, CakeBombUpperRight, 
			CakeBombUpperLeftAfterHitX, CakeBombUpperRightAfterHitX,
			CakeBombUpperLeftAfterHitY, CakeBombUpperRightAfterHitY, CakeBombUpperLeftAfterTwoHits, CakeBombUpperRightAfterTwoHits,
			CakeBombDownLeft, CakeBombDownRight,
			CakeBombDownLeftAfterHitX, CakeBombDownRightAfterHitX, CakeBombDownLeftAfterHitY, CakeBombDownRightAfterHitY,
			CakeBombDownLeftAfterTwoHits, CakeBombDownRightAfterTwoHits, ToffeeTornado};
		public LayerType ElementType;
		/// <summary>
		/// Next lower layer; null ends the chain, and every recursive check below stops there.
		/// </summary>
		public AbstractLayer Child;

		/// <summary>
		/// True when any layer in the chain, this one included, is Prison or Marmalade.
		/// </summary>
		public bool IsPrisonOrMarmalade() {
			if (Child==null) {
				return ElementType == AbstractLayer.LayerType.Prison || ElementType == AbstractLayer.LayerType.Marmalade;
			} else
				return ElementType == AbstractLayer.LayerType.Prison || ElementType == AbstractLayer.LayerType.Marmalade || Child.IsPrisonOrMarmalade();
		}

		public bool IsMarmalade() {
			if (Child==null) {
				return ElementType == AbstractLayer.LayerType.Marmalade;
			} else
				return ElementType == AbstractLayer.LayerType.Marmalade || Child.IsMarmalade();
		}

		/// <summary>
		/// True when any layer in the chain is one of the sixteen cake bomb states; ToffeeTornado
		/// does not count here.
		/// </summary>
		public bool IsCakeBomb() {
			if (Child == null) {
				switch (ElementType) {
				case AbstractLayer.LayerType.CakeBombUpperLeft:
				case AbstractLayer.LayerType.CakeBombUpperRight:
				case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitX:
				case AbstractLayer.LayerType.CakeBombUpperRightAfterHitX:
				case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitY:
				case AbstractLayer.LayerType.CakeBombUpperRightAfterHitY:
				case AbstractLayer.LayerType.CakeBombUpperLeftAfterTwoHits:
				case AbstractLayer.LayerType.CakeBombUpperRightAfterTwoHits:
				case AbstractLayer.LayerType.CakeBombDownLeft:
				case AbstractLayer.LayerType.CakeBombDownRight:
				case AbstractLayer.LayerType.CakeBombDownLeftAfterHitX:
				case AbstractLayer.LayerType.CakeBombDownRightAfterHitX:
				case AbstractLayer.LayerType.CakeBombDownLeftAfterHitY:
				case AbstractLayer.LayerType.CakeBombDownRightAfterHitY:
				case AbstractLayer.LayerType.CakeBombDownLeftAfterTwoHits:
				case AbstractLayer.LayerType.CakeBombDownRightAfterTwoHits:
					return true;
				default:
					return false;
				}
			}
			switch(ElementType) {
			case AbstractLayer.LayerType.CakeBombUpperLeft:
			case AbstractLayer.LayerType.CakeBombUpperRight:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownLeft:
			case AbstractLayer.LayerType.CakeBombDownRight:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownRightAfterTwoHits:
				return true;
			default:
				return Child.IsCakeBomb();
			}
		}

		/// <summary>
		/// Jelly and DoubleJelly both count, in any layer of the chain.
		/// </summary>
		public bool HasJelly() {
			if (Child==null)
				return ElementType == AbstractLayer.LayerType.Jelly || ElementType == AbstractLayer.LayerType.DoubleJelly;
			else
				return ElementType == AbstractLayer.LayerType.Jelly || ElementType == AbstractLayer.LayerType.DoubleJelly || Child.HasJelly();
		}

		public bool IsPassive() {
			if (Child==null)
				return ElementType == AbstractLayer.LayerType.Passive;
			else
				return ElementType == AbstractLayer.LayerType.Passive || Child.IsPassive();
		}

		/// <summary>
		/// Reads only this node, so a Jelly buried under another layer is reported by HasJelly but
		/// not here.
		/// </summary>
		public bool FirstlayerIsJelly() {
			return ElementType == AbstractLayer.LayerType.Jelly ||  ElementType == AbstractLayer.LayerType.DoubleJelly;
		}

		public bool FirstlayerIsZefirOrMarmalade() {
			return ElementType == AbstractLayer.LayerType.Zefir || ElementType == AbstractLayer.LayerType.OneLayerZefir || ElementType == AbstractLayer.LayerType.TwoLayerZefir || ElementType == AbstractLayer.LayerType.ThreeLayerZefir || ElementType == AbstractLayer.LayerType.FourLayerZefir || ElementType == AbstractLayer.LayerType.FiveLayerZefir || ElementType == AbstractLayer.LayerType.SixLayerZefir  || ElementType == AbstractLayer.LayerType.Marmalade;
		}

		/// <summary>
		/// Top layer only; true for the seven Zefir values, the sixteen cake bomb states and
		/// ToffeeTornado, but not Marmalade.
		/// </summary>
		public bool FirstlayerIsZefirOrToffeeTornadoOrCakeBomb() {
			switch (ElementType) {
			case AbstractLayer.LayerType.Zefir:
			case AbstractLayer.LayerType.OneLayerZefir:
			case AbstractLayer.LayerType.TwoLayerZefir:
			case AbstractLayer.LayerType.ThreeLayerZefir:
			case AbstractLayer.LayerType.FourLayerZefir:
			case AbstractLayer.LayerType.FiveLayerZefir:
			case AbstractLayer.LayerType.SixLayerZefir:
			case AbstractLayer.LayerType.CakeBombUpperLeft:
			case AbstractLayer.LayerType.CakeBombUpperRight:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownLeft:
			case AbstractLayer.LayerType.CakeBombDownRight:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownRightAfterTwoHits:
			case AbstractLayer.LayerType.ToffeeTornado:
				return true;
			default:
				return false;
			}
		}

		public bool FirstlayerIsMarmalade() {
			return ElementType == AbstractLayer.LayerType.Marmalade;
		}

		/// <summary>
		/// Every layer must allow selection. A layer blocks it when it is Passive, a Zefir, a cake
		/// bomb, ToffeeTornado, Stone, StoneSite, Prison or Marmalade. Example: Jelly over Prison
		/// gives true for Jelly, false for Prison, so the result is false.
		/// </summary>
		public bool IsSelectable() {
			bool isSelectable = true;
			switch (ElementType) {
			case AbstractLayer.LayerType.Passive:
				isSelectable = false;
				break;
			case AbstractLayer.LayerType.Zefir:
			case AbstractLayer.LayerType.OneLayerZefir:
			case AbstractLayer.LayerType.TwoLayerZefir:
			case AbstractLayer.LayerType.ThreeLayerZefir:
			case AbstractLayer.LayerType.FourLayerZefir:
			case AbstractLayer.LayerType.FiveLayerZefir:
			case AbstractLayer.LayerType.SixLayerZefir:
			case AbstractLayer.LayerType.CakeBombUpperLeft:
			case AbstractLayer.LayerType.CakeBombUpperRight:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownLeft:
			case AbstractLayer.LayerType.CakeBombDownRight:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownRightAfterTwoHits:
			case AbstractLayer.LayerType.ToffeeTornado:
				isSelectable = false;
				break;
			case AbstractLayer.LayerType.Stone:
			case AbstractLayer.LayerType.StoneSite:
				isSelectable = false;
				break;
			case AbstractLayer.LayerType.Prison:
				isSelectable = false;
				break;
			case AbstractLayer.LayerType.Marmalade:
				isSelectable = false;
				break;
			}
			if (Child==null)
				return isSelectable;
			else
				return isSelectable && Child.IsSelectable();
		}

		/// <summary>
		/// Same blocking set as IsSelectable except that Prison and Marmalade are allowed, so a
		/// prison cell can hold a candy that cannot be selected.
		/// </summary>
		public bool IsCandyAllowedAtThisPosition() {
			bool isCandyAllowed = true;
			switch (ElementType) {
			case AbstractLayer.LayerType.Passive:
				isCandyAllowed = false;
				break;
			case AbstractLayer.LayerType.Zefir:
			case AbstractLayer.LayerType.OneLayerZefir:
			case AbstractLayer.LayerType.TwoLayerZefir:
			case AbstractLayer.LayerType.ThreeLayerZefir:
			case AbstractLayer.LayerType.FourLayerZefir:
			case AbstractLayer.LayerType.FiveLayerZefir:
			case AbstractLayer.LayerType.SixLayerZefir: 
			case AbstractLayer.LayerType.CakeBombUpperLeft:
			case AbstractLayer.LayerType.CakeBombUpperRight:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownLeft:
			case AbstractLayer.LayerType.CakeBombDownRight:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownRightAfterTwoHits:
			case AbstractLayer.LayerType.ToffeeTornado:
				isCandyAllowed = false;
				break;
			case AbstractLayer.LayerType.Stone:
			case AbstractLayer.LayerType.StoneSite:
				isCandyAllowed = false;
				break;
			}
			if (Child==null)
				return isCandyAllowed;
			else
				return isCandyAllowed && Child.IsCandyAllowedAtThisPosition();
		}

		/// <summary>
		/// Uses exactly the same blocking set as IsCandyAllowedAtThisPosition and combines it the
		/// same way.
		/// </summary>
		public bool IsCandyAllowedToBeCreatedHere() {
			bool isCandyAllowed = true;
			switch (ElementType) {
			case AbstractLayer.LayerType.Passive:
				isCandyAllowed = false;
				break;
			case AbstractLayer.LayerType.Zefir:
			case AbstractLayer.LayerType.OneLayerZefir:
			case AbstractLayer.LayerType.TwoLayerZefir:
			case AbstractLayer.LayerType.ThreeLayerZefir:
			case AbstractLayer.LayerType.FourLayerZefir:
			case AbstractLayer.LayerType.FiveLayerZefir:
			case AbstractLayer.LayerType.SixLayerZefir: 
			case AbstractLayer.LayerType.CakeBombUpperLeft:
			case AbstractLayer.LayerType.CakeBombUpperRight:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownLeft:
			case AbstractLayer.LayerType.CakeBombDownRight:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownRightAfterTwoHits:
			case AbstractLayer.LayerType.ToffeeTornado:
				isCandyAllowed = false;
				break;
			case AbstractLayer.LayerType.Stone:
			case AbstractLayer.LayerType.StoneSite:
				isCandyAllowed = false;
				break;
			}
			if (Child==null)
				return isCandyAllowed;
			else
				return isCandyAllowed && Child.IsCandyAllowedToBeCreatedHere();
		}

		/// <summary>
		/// Zefir, Prison and Marmalade do not block the tornado; Passive, cake bombs, another
		/// ToffeeTornado, Stone and StoneSite do, in any layer.
		/// </summary>
		public bool IsToffeTornadoAllowedToMoveHere() {
			bool isAllowed = true;
			switch (ElementType) {
			case AbstractLayer.LayerType.Passive:
				isAllowed = false;
				break;
			case AbstractLayer.LayerType.CakeBombUpperLeft:
			case AbstractLayer.LayerType.CakeBombUpperRight:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownLeft:
			case AbstractLayer.LayerType.CakeBombDownRight:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownRightAfterTwoHits:
			case AbstractLayer.LayerType.ToffeeTornado:
				isAllowed = false;
				break;
			case AbstractLayer.LayerType.Stone:
			case AbstractLayer.LayerType.StoneSite:
				isAllowed = false;
				break;
			}
			if (Child==null)
				return isAllowed;
			else
				return isAllowed && Child.IsToffeTornadoAllowedToMoveHere();
		}

		/// <summary>
		/// Inverted sense: starts from "allowed" and returns true when any layer is Prison, a
		/// Zefir, a cake bomb, ToffeeTornado, Stone or StoneSite. Passive and Marmalade do not
		/// forbid the move.
		/// </summary>
		public bool IsBlockNotAllowedToMoveLikeThis() {
			bool moveForbidden = false;
			switch (ElementType) {
			case AbstractLayer.LayerType.Prison:
				moveForbidden = true;
				break;
			case AbstractLayer.LayerType.Zefir:
			case AbstractLayer.LayerType.OneLayerZefir:
			case AbstractLayer.LayerType.TwoLayerZefir:
			case AbstractLayer.LayerType.ThreeLayerZefir:
			case AbstractLayer.LayerType.FourLayerZefir:
			case AbstractLayer.LayerType.FiveLayerZefir:
			case AbstractLayer.LayerType.SixLayerZefir:
			case AbstractLayer.LayerType.CakeBombUpperLeft:
			case AbstractLayer.LayerType.CakeBombUpperRight:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownLeft:
			case AbstractLayer.LayerType.CakeBombDownRight:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownRightAfterTwoHits:
			case AbstractLayer.LayerType.ToffeeTornado:
				moveForbidden = true;
				break;
			case AbstractLayer.LayerType.Stone:
			case AbstractLayer.LayerType.StoneSite:
				moveForbidden = true;
				break;
			}
			// OR rather than AND, because a single forbidding layer anywhere in the chain is
			// enough to forbid the move.
			if (Child==null)
				return moveForbidden;
			else
				return moveForbidden || Child.IsBlockNotAllowedToMoveLikeThis();
		}

		/// <summary>
		/// Blocks the same layer types as IsSelectable, and like it requires every layer in the
		/// chain to allow creation.
		/// </summary>
		public bool ChocolateCanBeCreatedHere() {
			bool chocolateCanBeCreatedHere = true;
			switch (ElementType) {
			case AbstractLayer.LayerType.Prison:
				chocolateCanBeCreatedHere = false;
				break;
			case AbstractLayer.LayerType.Zefir:
			case AbstractLayer.LayerType.OneLayerZefir:
			case AbstractLayer.LayerType.TwoLayerZefir:
			case AbstractLayer.LayerType.ThreeLayerZefir:
			case AbstractLayer.LayerType.FourLayerZefir:
			case AbstractLayer.LayerType.FiveLayerZefir:
			case AbstractLayer.LayerType.SixLayerZefir:
			case AbstractLayer.LayerType.CakeBombUpperLeft:
			case AbstractLayer.LayerType.CakeBombUpperRight:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombUpperLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombUpperRightAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownLeft:
			case AbstractLayer.LayerType.CakeBombDownRight:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitX:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownRightAfterHitY:
			case AbstractLayer.LayerType.CakeBombDownLeftAfterTwoHits:
			case AbstractLayer.LayerType.CakeBombDownRightAfterTwoHits:
			case AbstractLayer.LayerType.ToffeeTornado:
				chocolateCanBeCreatedHere = false;
				break;
			case AbstractLayer.LayerType.Stone:
			case AbstractLayer.LayerType.StoneSite:
				chocolateCanBeCreatedHere = false;
				break;
			case AbstractLayer.LayerType.Passive:
				chocolateCanBeCreatedHere = false;
				break;
			case AbstractLayer.LayerType.Marmalade:
				chocolateCanBeCreatedHere = false;
				break;
			}
			if (Child==null)
				return chocolateCanBeCreatedHere;
			else
				return chocolateCanBeCreatedHere && Child.ChocolateCanBeCreatedHere();
		}
	}

	/// <summary>
	/// Base of every cell ability. specialAbilityType acts as the runtime tag that the
	/// GameFieldElement lookups switch on.
	/// </summary>
	public abstract class AbstractSpecialAbility {
		public enum SpecialAbilityType { Teleport, SpawnBlocker, DiamondTrap, TeleportAcceptor, SpawnPoint, ChocolateSpawner, CandyCannon};
		/// <summary>
		/// Each subclass constructor sets this tag. The lookups cast by tag, so a CandyCannon tag
		/// on a class that is not an AbstractCandyCannon would throw InvalidCastException there.
		/// </summary>
		public SpecialAbilityType specialAbilityType;
		public AbstractSpecialAbility child = null;
	}

	public class Teleport : AbstractSpecialAbility {
		/// <summary>
		/// Target position parsed from the "tlp" tag; GetTeleportCoordinates returns this same
		/// instance.
		/// </summary>
		public GameControllerScript.VectorXY vectorXY;

		public Teleport(GameControllerScript.VectorXY vector) {
			vectorXY = vector;
			specialAbilityType = AbstractSpecialAbility.SpecialAbilityType.Teleport;
		}
	}

	public class SpawnBlocker : AbstractSpecialAbility {
		public SpawnBlocker() {
			specialAbilityType = AbstractSpecialAbility.SpecialAbilityType.SpawnBlocker;
		}
	}

	public class DimondTrap : AbstractSpecialAbility {
		public DimondTrap() {
			specialAbilityType = AbstractSpecialAbility.SpecialAbilityType.DiamondTrap;
		}
	}

	public class ChocolateSpawner : AbstractSpecialAbility {
		public ChocolateSpawner() {
			specialAbilityType = AbstractSpecialAbility.SpecialAbilityType.ChocolateSpawner;
		}
	}

	public class TeleportAcceptor : AbstractSpecialAbility {
		public GameControllerScript.VectorXY vectorXY;
		public bool AccceptLimitedCountOfCandies = true;
		public TeleportAcceptor(GameControllerScript.VectorXY vector) {
			vectorXY = vector;
			specialAbilityType = AbstractSpecialAbility.SpecialAbilityType.TeleportAcceptor;
		}
	}

	/// <summary>
	/// Spawn point that draws brick types at random but limits how often the same type repeats.
	/// </summary>
	public class SpawnPoint : AbstractSpecialAbility {

		private PlaneScript.BrickTypeEnum brickType;
		private PlaneScript.BrickTypeEnum prevBrickType;
		/// <summary>
		/// Counts consecutive draws that matched the previous type; it rises only on a repeat and
		/// is reset only by the forced change below.
		/// </summary>
		private int countCreated;
		public SpawnPoint(PlaneScript.BrickTypeEnum type) {
			specialAbilityType = AbstractSpecialAbility.SpecialAbilityType.SpawnPoint;
			brickType = type;
		}

		/// <summary>
		/// Example starting from countCreated 0: a draw equal to the last type raises it to 1,
		/// another equal draw raises it to 2, and the next call takes the forced branch.
		/// </summary>
		public PlaneScript.BrickTypeEnum GetBrickType() {
			if (countCreated >= 2) {
				// Forced change: asks the controller for a type based on the current one and
				// restarts the count at 1 rather than 0, so a single further repeat triggers the
				// next forced change.
				brickType = GameControllerScript.GetRandomBrickTypeExceptGivenOne(brickType);
				countCreated = 1;
				return brickType;
			}
			prevBrickType = brickType;
			// Normal path: remembers the old type, draws 1 to countOfBrickTypes-1, and counts the
			// draw only if it matches the old type.
			brickType = PlaneScript.getBrickTypeByInt(UnityEngine.Random.Range(1, GameControllerScript.countOfBrickTypes));
			if (brickType == prevBrickType)
				countCreated++;
			return brickType;
		}
	}
}
