/*
 * Edits a level-editor grid of UI brick cells held under GridContainer, whose children are named
 * Brick_line{row}_{col}: it copies one row onto another, hides a row or the whole grid, turns
 * world positions into cell names and loads a saved map over FTP. Each cell is read and drawn
 * through three children: the body sprite Sprite_BodyS, the hp label TextMesh and the overlay
 * Sprite_Body_D. A brick's type lives only in their sprite names, rotation, size and visibility.
 * MoveLine decodes those visuals back into types and redraws them with the same mapping
 * CreateNewMap uses, so a change to one mapping needs the same change in the other. LoadMap parses
 * the downloaded text into StateIn records, clears the grid with ClearMap and hands the records to
 * CreateNewMap, which finds each cell by name through GetCoordinateName.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Net;
using System.Linq;


public partial class NewMapTool : MonoBehaviour {

	/// <summary>
	/// Copies the bricks of the row named by movelinename into the row named by clicklinename,
	/// column by column; the source row itself is not changed here. The first pass records each
	/// active source cell as a StateIn_Move keyed by its column text. The second pass resets each
	/// target cell and redraws it from the record with the same column.
	/// </summary>
	private void MoveLine(string clicklinename, string movelinename)
	{
		string[] clickwords = clicklinename.Split(new char[] { '_', });
		// Substring(4) drops the four-character line prefix of the second '_' part, so
		// Brick_line7_3 gives row 7; a name without a number there makes int.Parse throw.
		int click_line = int.Parse(clickwords[1].Substring(4));
		string[] movewords = movelinename.Split(new char[] { '_', });
		int move_line = int.Parse(movewords[1].Substring(4));
		
		// GetComponentsInChildren skips inactive objects by default, so only active cells are
		// visited.
		UIButton[] list = GridContainer.GetComponentsInChildren<UIButton>();
		// The whole source row is snapshotted before any target cell is rewritten, so copying a
		// row onto itself still reads its original state.
		List<StateIn_Move> temp_savestatelist = new List<StateIn_Move>();		
		StateIn_Move tempstate = null;
		StateIn_Move tempstate_copy = null;
		foreach (UIButton click_object in list)
		{			
			// Every grid button must have children named Sprite_BodyS, TextMesh and Sprite_Body_D,
			// or Find returns null and the GetComponent call throws.
			UISprite m_Body = click_object.transform.Find("Sprite_BodyS").GetComponent<UISprite>();			
			UILabel m_Number = click_object.transform.Find("TextMesh").GetComponent<UILabel>();
			UISprite m_PowerBoard = click_object.transform.Find("Sprite_Body_D").GetComponent<UISprite>();
			// A hidden body means an empty cell, so no record is made; the target cell in that
			// column is later skipped and keeps its old content.
			if (m_Body.gameObject.activeSelf == false)
				continue;
	
			string[] clickwords2 = click_object.name.Split(new char[] { '_', });
			int click_line2 = int.Parse(clickwords2[1].Substring(4));
			if (click_line2 != move_line)
				continue;
			
			// The brick type is recovered from what is drawn: first the body sprite, then, for
			// plain squares, the overlay sprite picks a bomb type. Numbered bricks parse their
			// label as hp, so a non-numeric label throws; item and attack sprites record hp 0.
			if (m_Body.spriteName == "SqureBlock_1")
			{
				// The overlay names are matched with Contains and map to the same bomb types the
				// redraw switch below turns back into these sprites.
				if (m_PowerBoard.gameObject.activeSelf && m_PowerBoard.spriteName.Contains("LengthAttack"))
				{
					tempstate = new StateIn_Move(BrickType.HorizontalBomb.ToString(), int.Parse(m_Number.text), click_object.transform.position.x,
						click_object.transform.position.y, clickwords2[2], 1,1);
				}
				else if (m_PowerBoard.gameObject.activeSelf && m_PowerBoard.spriteName.Contains("BreadthAttack"))
				{
					tempstate = new StateIn_Move(BrickType.VerticalBomb.ToString(), int.Parse(m_Number.text), click_object.transform.position.x,
						click_object.transform.position.y, clickwords2[2],1,1);
				}
				else if (m_PowerBoard.gameObject.activeSelf && m_PowerBoard.spriteName.Contains("RangeAttack"))
				{
					tempstate = new StateIn_Move(BrickType.SurroundBomb.ToString(), int.Parse(m_Number.text), click_object.transform.position.x,
						click_object.transform.position.y, clickwords2[2],1,1);
				}
				else if (m_PowerBoard.gameObject.activeSelf && m_PowerBoard.spriteName.Contains("XY_Attack"))
				{
					tempstate = new StateIn_Move(BrickType.HoriVerticalBomb.ToString(), int.Parse(m_Number.text), click_object.transform.position.x,
						click_object.transform.position.y, clickwords2[2],1,1);
				}
				else
				{
					tempstate = new StateIn_Move(BrickType.Normal.ToString(), int.Parse(m_Number.text), click_object.transform.position.x,
						click_object.transform.position.y, clickwords2[2],1,1);
				}
			}
			else if (m_Body.spriteName == "SqureBlock_4")
			{
				// SqureBlock_4 is only the hp 2 to 4 look of a Normal brick, so it is stored as
				// Normal and the redraw picks the sprite again from hp.
				tempstate = new StateIn_Move(BrickType.Normal.ToString(), int.Parse(m_Number.text), click_object.transform.position.x,
					click_object.transform.position.y, clickwords2[2],1,1);
			}
			else if (m_Body.spriteName == "TriangleBlock_1")
			{
				// Triangle facing is recognised by the Euler z angle rounded to a whole degree. -90
				// and 270 are both checked because eulerAngles reports -90 as 270.
				if (Mathf.Round(m_Body.transform.localRotation.eulerAngles.z) == 0)
				{
					tempstate = new StateIn_Move(BrickType.Triangle_LB.ToString(), int.Parse(m_Number.text), click_object.transform.position.x,
						click_object.transform.position.y, clickwords2[2],1,1);
				}
				else if (Mathf.Round(m_Body.transform.localRotation.eulerAngles.z) == -90 || Mathf.Round(m_Body.transform.localRotation.eulerAngles.z) == 270)
				{
					tempstate = new StateIn_Move(BrickType.Triangle_LT.ToString(), int.Parse(m_Number.text), click_object.transform.position.x,
						click_object.transform.position.y, clickwords2[2],1,1);
				}
				else if (Mathf.Round(m_Body.transform.localRotation.eulerAngles.z) == 180)
				{
					tempstate = new StateIn_Move(BrickType.Triangle_RT.ToString(), int.Parse(m_Number.text), click_object.transform.position.x,
						click_object.transform.position.y, clickwords2[2], 1,1);
				}
				else if (Mathf.Round(m_Body.transform.localRotation.eulerAngles.z) == 90)
				{
					tempstate = new StateIn_Move(BrickType.Triangle_RB.ToString(), int.Parse(m_Number.text), click_object.transform.position.x,
						click_object.transform.position.y, clickwords2[2], 1, 1);
				}
			}
			else if (m_Body.spriteName == "plus1_icon")
			{
				tempstate = new StateIn_Move(BrickType.ItemPlus1.ToString(), 0, click_object.transform.position.x,
					click_object.transform.position.y, clickwords2[2],1,1);
			}
			else if (m_Body.spriteName == "Xattack")
			{
				tempstate = new StateIn_Move(BrickType.HorizontalDamage.ToString(), 0, click_object.transform.position.x,
					click_object.transform.position.y, clickwords2[2],1,1);
			}
			else if (m_Body.spriteName == "Yattack")
			{
				tempstate = new StateIn_Move(BrickType.VerticalDamage.ToString(), 0, click_object.transform.position.x,
					click_object.transform.position.y, clickwords2[2],1,1);
			}
			else if (m_Body.spriteName == "XYAttack")
			{
				tempstate = new StateIn_Move(BrickType.HoriVerticalDamage.ToString(), 0, click_object.transform.position.x,
					click_object.transform.position.y, clickwords2[2],1,1);
			}
			else if (m_Body.spriteName == "FreeAttack")
			{
				tempstate = new StateIn_Move(BrickType.Spread.ToString(), 0, click_object.transform.position.x,
					click_object.transform.position.y, clickwords2[2],1,1);
			}
			else if (m_Body.spriteName == "Huddle")
			{
				// A wall records its current sprite size, so a wall spanning several cells carries
				// its height into the redraw.
				tempstate = new StateIn_Move(BrickType.BlockWall.ToString(), 0, click_object.transform.position.x,
					click_object.transform.position.y, clickwords2[2], (int)m_Body.localSize.x, (int)m_Body.localSize.y);
			}
			temp_savestatelist.Add(tempstate);
		}
		
		//savemove 2개가 완료됐으니, click로우 리셋
		foreach (UIButton move_object in list)
		{
			UISprite m_Body = move_object.transform.Find("Sprite_BodyS").GetComponent<UISprite>();			
			UILabel m_Number = move_object.transform.Find("TextMesh").GetComponent<UILabel>();
			UISprite m_PowerBoard = move_object.transform.Find("Sprite_Body_D").GetComponent<UISprite>();
			
			string[] movewords2 = move_object.name.Split(new char[] { '_', });
			int move_line2 = int.Parse(movewords2[1].Substring(4));
			if (move_line2 != click_line)
				continue;
			
			tempstate_copy = null;
			// The loop does not break, so if several records share the column text the last one
			// wins.
			foreach (StateIn_Move state_copy in temp_savestatelist)
			{
				if (state_copy.objname == movewords2[2])
					tempstate_copy = state_copy;
			}
			
			if (tempstate_copy == null)
				continue;
			
			// Every part of the target cell is reset to a hidden plain square first, so a
			// rotation, overlay or tall wall height left by the old brick does not survive; each
			// case then turns on only what its type needs.
			m_Body.gameObject.SetActive(false);
			m_Body.spriteName = "SqureBlock_1";
			m_Body.type = UIBasicSprite.Type.Simple;
			m_Number.gameObject.SetActive(false);
			m_Number.text = tempstate_copy.hp.ToString();
			
			m_PowerBoard.gameObject.SetActive(false);
			m_PowerBoard.spriteName = string.Empty;
			
			m_Body.transform.localPosition = Vector3.zero;
			m_Body.transform.localRotation = Quaternion.Euler(0, 0, 0);
			if (blocksize_big) m_Body.height = 62; else m_Body.height = 46;
			
			// Each case re-enables the body and label itself, since the cell was hidden just
			// above; a type with no case leaves the cell hidden.
			switch (tempstate_copy.bricktype)
			{
			case BrickType.Normal:
				m_Body.gameObject.SetActive(true);
				m_Number.gameObject.SetActive(true);
				// As in CreateNewMap, hp 2, 3 or 4 uses the SqureBlock_4 sprite.
				if (tempstate_copy.hp == 2 || tempstate_copy.hp == 3 || tempstate_copy.hp == 4)
					m_Body.spriteName = "SqureBlock_4";
				break;
			case BrickType.Triangle_LB:
				m_Body.gameObject.SetActive(true);
				m_Body.spriteName = "TriangleBlock_1";
				m_Number.gameObject.SetActive(true);
				break;
			case BrickType.Triangle_LT:
				m_Body.gameObject.SetActive(true);
				m_Body.spriteName = "TriangleBlock_1";
				m_Number.gameObject.SetActive(true);
				m_Body.transform.localRotation = Quaternion.Euler(0, 0, -90);
				break;
			case BrickType.Triangle_RT:
				m_Body.gameObject.SetActive(true);
				m_Body.spriteName = "TriangleBlock_1";
				m_Number.gameObject.SetActive(true);
				m_Body.transform.localRotation = Quaternion.Euler(0, 0, 180);
				break;
			case BrickType.Triangle_RB:
				m_Body.gameObject.SetActive(true);
				m_Body.spriteName = "TriangleBlock_1";
				m_Number.gameObject.SetActive(true);
				m_Body.transform.localRotation = Quaternion.Euler(0, 0, 90);
				break;
			case BrickType.HorizontalBomb:
				m_Body.gameObject.SetActive(true);
				m_PowerBoard.gameObject.SetActive(true);
				m_PowerBoard.spriteName = "LengthAttack";
				m_Number.gameObject.SetActive(true);
				break;
			case BrickType.VerticalBomb:
				m_Body.gameObject.SetActive(true);
				m_PowerBoard.gameObject.SetActive(true);
				m_PowerBoard.spriteName = "BreadthAttack";
				m_Number.gameObject.SetActive(true);
				break;
			case BrickType.SurroundBomb:
				m_Body.gameObject.SetActive(true);
				m_PowerBoard.gameObject.SetActive(true);
				m_PowerBoard.spriteName = "RangeAttack";
				m_Number.gameObject.SetActive(true);
				break;
			case BrickType.HoriVerticalBomb:
				m_Body.gameObject.SetActive(true);
				m_PowerBoard.gameObject.SetActive(true);
				m_PowerBoard.spriteName = "XY_Attack";
				m_Number.gameObject.SetActive(true);
				break;
			case BrickType.ItemPlus1:
				m_Body.gameObject.SetActive(true);
				m_Body.spriteName = "plus1_icon";
				m_Number.gameObject.SetActive(false);
				break;
			case BrickType.HorizontalDamage:
				m_Body.gameObject.SetActive(true);
				m_Body.spriteName = "Xattack";
				m_Number.gameObject.SetActive(false);
				break;
			case BrickType.VerticalDamage:
				m_Body.gameObject.SetActive(true);
				m_Body.spriteName = "Yattack";
				m_Number.gameObject.SetActive(false);
				break;
			case BrickType.HoriVerticalDamage:
				m_Body.gameObject.SetActive(true);
				m_Body.spriteName = "XYAttack";
				m_Number.gameObject.SetActive(false);
				break;
			case BrickType.BlockWall:
				m_Body.gameObject.SetActive(true);
				m_Body.spriteName = "Huddle";
				m_Body.type = UIBasicSprite.Type.Sliced;
				m_Number.gameObject.SetActive(false);
				
				int sizeMultiY;
				if (blocksize_big)
				{
					// multi_y holds the recorded sprite height, so integer division gives the cell
					// count: a 124-tall wall with big cells gives 2 and height 124.
					sizeMultiY = tempstate_copy.multi_y / 62;
					m_Body.height = 62 * sizeMultiY;
				}
				else
				{
					sizeMultiY = tempstate_copy.multi_y / 46;
					m_Body.height = 46 * sizeMultiY;
				}
				// The body is raised by half a cell (23, or 31 for big cells) for each extra cell.
				// For example, a 3-cell wall is 138 tall and is offset by 46, so its lower edge
				// stays on its own cell.
				m_Body.transform.localPosition = new Vector3(m_Body.transform.localPosition.x,
				                                             (blocksize_big ? 31 : 23) * (sizeMultiY - 1),
				                                             m_Body.transform.localPosition.z);
				break;
			case BrickType.Spread:
				m_Body.gameObject.SetActive(true);
				m_Body.spriteName = "FreeAttack";
				m_Number.gameObject.SetActive(false);
				break;
			}
		}


		
	}

	/// <summary>
	/// Hides every active cell in the given row and restores its body's default rotation, position
	/// and one-cell height, so a later draw starts from a plain cell. Sprite names and label text
	/// are left as they were, since the draw code overwrites them. The row is parsed from the name
	/// as in MoveLine.
	/// </summary>
	private void DeleteLine(string clicklinename)
	{
		string[] clickwords = clicklinename.Split(new char[] { '_', });
		int click_line = int.Parse(clickwords[1].Substring(4));
		
		UIButton[] list = GridContainer.GetComponentsInChildren<UIButton>();
		foreach (UIButton click_object in list)
		{			
			UISprite m_Body = click_object.transform.Find("Sprite_BodyS").GetComponent<UISprite>();			
			UILabel m_Number = click_object.transform.Find("TextMesh").GetComponent<UILabel>();
			UISprite m_PowerBoard = click_object.transform.Find("Sprite_Body_D").GetComponent<UISprite>();
			if (m_Body.gameObject.activeSelf == false)
				continue;
			
			string[] clickwords2 = click_object.name.Split(new char[] { '_', });
			int click_line2 = int.Parse(clickwords2[1].Substring(4));
			if (click_line2 != click_line)
				continue;
			
			m_Body.transform.localRotation = Quaternion.Euler(0, 0, 0);
			m_Body.transform.localPosition = Vector3.zero;
			if (blocksize_big) m_Body.height = 62; else m_Body.height = 46;

			m_Body.gameObject.SetActive(false);
			m_Number.gameObject.SetActive(false);
			m_PowerBoard.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Resets every cell in the grid the way DeleteLine resets one row, without checking whether it
	/// is active; LoadMap calls it before drawing a loaded map.
	/// </summary>
	public void ClearMap()
	{
		UIButton[] list = GridContainer.GetComponentsInChildren<UIButton>();
		foreach (UIButton obj in list)
		{
			UISprite m_Body = obj.transform.Find("Sprite_BodyS").GetComponent<UISprite>();
			UILabel m_Number = obj.transform.Find("TextMesh").GetComponent<UILabel>();
			UISprite m_PowerBoard = obj.transform.Find("Sprite_Body_D").GetComponent<UISprite>();
			
			m_Body.transform.localRotation = Quaternion.Euler(0, 0, 0);
			m_Body.transform.localPosition = Vector3.zero;
			if (blocksize_big) m_Body.height = 62; else m_Body.height = 46;

			m_Body.gameObject.SetActive(false);
			m_Number.gameObject.SetActive(false);
			m_PowerBoard.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Same reset as ClearMap, except that cells whose names contain e1_ through e10_ are left
	/// untouched.
	/// </summary>
	public void ClearMap2()
	{
		UIButton[] list = GridContainer.GetComponentsInChildren<UIButton>();
		foreach (UIButton obj in list)
		{
			// For names of the Brick_line{row}_{col} form these substrings match exactly rows 1 to
			// 10: line11_, for example, does not contain e1_, so rows from 11 up are cleared.
			if (obj.name.Contains("e1_") || obj.name.Contains("e2_") || obj.name.Contains("e3_") || obj.name.Contains("e4_") || obj.name.Contains("e5_")
			    || obj.name.Contains("e6_") || obj.name.Contains("e7_") || obj.name.Contains("e8_") || obj.name.Contains("e9_") || obj.name.Contains("e10_"))
				continue;
			
			UISprite m_Body = obj.transform.Find("Sprite_BodyS").GetComponent<UISprite>();
			UILabel m_Number = obj.transform.Find("TextMesh").GetComponent<UILabel>();
			UISprite m_PowerBoard = obj.transform.Find("Sprite_Body_D").GetComponent<UISprite>();
			
			m_Body.transform.localRotation = Quaternion.Euler(0, 0, 0);
			m_Body.transform.localPosition = Vector3.zero;
			if (blocksize_big) m_Body.height = 62; else m_Body.height = 46;
			
			m_Body.gameObject.SetActive(false);
			m_Number.gameObject.SetActive(false);
			m_PowerBoard.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Unity's immediate-mode GUI callback can run several times a frame; each call draws the field
	/// at fixed screen pixels and writes the typed text back into fileName.
	/// </summary>
	private void OnGUI()
	{
		GUI.Label(new Rect(330, 1200, 80, 40), "File Name");
		fileName = GUI.TextField(new Rect(330, 1220, 120, 25), fileName);
	}
	
	/// <summary>
	/// Turns a world position into the name of the cell it falls in: the offset from x -0.521 and y
	/// -0.213 is divided by the 0.0745 cell step, rounded and made one-based. For example x -0.372,
	/// y -0.213 gives column round(0.149 / 0.0745) + 1 = 3 and row 0 + 1 = 1, so Brick_line1_3.
	/// Rounding lets a position up to half a step off still land in the intended cell.
	/// </summary>
	private string GetCoordinateName(float x, float y)
	{
		string transName = string.Empty;		
		float blockSize = 0.0745f;
		//x
		float calc_x = -0.521f;
		float calc_len_x = x - calc_x;
		float lastx = (Mathf.Round(calc_len_x / blockSize))+1;
		
		//y
		float calc_y = -0.213f;
		float calc_len_y = y - calc_y;
		float lasty = (Mathf.Round(calc_len_y / blockSize))+1;
		
		// lasty and lastx are whole-valued floats, so they format without a decimal part and match
		// the names MoveLine and DeleteLine parse.
		transName = string.Format("Brick_line{0}_{1}", lasty, lastx);
		
		return transName;
	}
	
	/// <summary>
	/// Same column calculation as GetCoordinateName, but the row number is given directly instead
	/// of being derived from a y position.
	/// </summary>
	private string GetCoordinateName_X(float x, int y)
	{
		string transName = string.Empty;		
		float blockSize = 0.0745f;
		
		//x
		float calc_x = -0.521f;
		float calc_len_x = x - calc_x;
		
		float lastx = Mathf.Round(calc_len_x / blockSize)+1;
		
		transName = string.Format("Brick_line{0}_{1}", y, lastx);
		
		return transName;
	}
	
	/// <summary>
	/// Loads the map named fileName_: it lists the FTP directory at m_ftpaddress, looks for an
	/// exact fileName_.txt entry, then downloads that file, parses it and redraws the grid. Returns
	/// true only when the file was listed and drawn; an empty name or a file missing from the
	/// listing returns false. Network or login failures from GetResponse reach the caller as
	/// exceptions, and a malformed number in the file makes the parse throw.
	/// </summary>
	public bool LoadMap(string fileName_)
	{
		Debug.Log("fileName_ = " + fileName_);
		if (!string.IsNullOrEmpty(fileName_))
		{
			#region get
			bool file_exist = false;
			FtpWebRequest request = (FtpWebRequest)WebRequest.Create(m_ftpaddress);
			request.Method = WebRequestMethods.Ftp.ListDirectory;
			request.Credentials = new NetworkCredential(m_ftpuser, m_ftppassword);
			using (FtpWebResponse response = (FtpWebResponse)request.GetResponse()) {
				StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.Default);
				string responseValue = reader.ReadToEnd();
				// The listing is split on CRLF only, and the name comparison is exact and
				// case-sensitive.
				string[] list = responseValue.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string item in list) {
					if (item == fileName_ + ".txt")
					{
						file_exist = true;
						break;
					}
				}
			}
			
			if (file_exist)
			{
				#region
				{
					#region get
					// The file URL is the directory address with the name appended directly, so
					// m_ftpaddress has to end where a file name can follow.
					FtpWebRequest request_ = (FtpWebRequest)WebRequest.Create(m_ftpaddress + fileName_ + ".txt");
					request_.Method = WebRequestMethods.Ftp.DownloadFile;
					request_.Credentials = new NetworkCredential(m_ftpuser, m_ftppassword);
					
					string[] tempsplitAllWords = null;
					Dictionary<int, List<StateIn>> templist = new Dictionary<int, List<StateIn>>();
					StateIn tempstate = null;
					// height is not changed in this method, so every parsed brick goes into the
					// list under key 0.
					int height = 0;
					
					using (FtpWebResponse response = (FtpWebResponse)request_.GetResponse())
					{
						Stream respStream = response.GetResponseStream();
						string result = null;
						using (StreamReader sr = new StreamReader(respStream))
						{
							result = sr.ReadToEnd();
						}
						string[] getresult = result.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
						foreach (string getline in getresult)
						{
							// Each line holds space-separated bricks, and each brick holds
							// comma-separated fields; tokens with any field count other than 6 or
							// 4, such as empty tokens from double spaces, are skipped.
							tempsplitAllWords = getline.Split(new char[] { ' ', });
							foreach (string state in tempsplitAllWords)
							{
								string[] state_member = state.Split(new char[] { ',' });
								// Six fields are type, hp, x, y and two size values used by walls.
								if (state_member.Count() == 6)
								{
									// Positions are parsed with the invariant culture, as createfile writes them.
									tempstate = new StateIn(state_member[0], int.Parse(state_member[1]), float.Parse(state_member[2], CultureInfo.InvariantCulture), float.Parse(state_member[3], CultureInfo.InvariantCulture),
									                        int.Parse(state_member[4]), int.Parse(state_member[5]));
									if (templist.ContainsKey(height))
									{
										templist[height].Add(tempstate);
									}
									else
									{
										List<StateIn> tempstatelist = new List<StateIn>();
										tempstatelist.Add(tempstate);
										templist.Add(height, tempstatelist);
									}
								}
								else if (state_member.Count() == 4)
								{
									// Four-field entries carry no size, so both size values
									// default to 1, as for single-cell bricks.
									tempstate = new StateIn(state_member[0], int.Parse(state_member[1]), float.Parse(state_member[2], CultureInfo.InvariantCulture), float.Parse(state_member[3], CultureInfo.InvariantCulture),
									                        1, 1);
									if (templist.ContainsKey(height))
									{
										templist[height].Add(tempstate);
									}
									else
									{
										List<StateIn> tempstatelist = new List<StateIn>();
										tempstatelist.Add(tempstate);
										templist.Add(height, tempstatelist);
									}									
								}
							}
						}

						// The grid is cleared only after the whole file has parsed, so a parse
						// failure leaves the current map on screen.
						ClearMap();
						CreateNewMap(templist);
						iscopy = false;
						iscopy_num = false;
						iscopyclick = false;

						return true;
					}	
					#endregion
				}
				#endregion
			}
			#endregion
		}
		return false;
	}
	
	/// <summary>
	/// Draws each stored brick into the cell named by its position. Keys from 0 to m_heightcnt are
	/// read.
	/// </summary>
	private void CreateNewMap(Dictionary<int, List<StateIn>> newdic)
	{
		string transName = string.Empty;
		Transform tempcreateobj;
		// Keys from 0 up to and including m_heightcnt are read; any other key is ignored.
		for (int i = 0; i <= m_heightcnt; i++)
		{
			if (newdic.ContainsKey(i) == false)
				continue;
			foreach (StateIn state in newdic[i])
			{
				transName = GetCoordinateName(state.brickpos.x, state.brickpos.y);
				// Transform.Find returns null when no child has this name, so a position outside
				// the grid throws on the next line.
				tempcreateobj = GridContainer.transform.Find(transName);
				UISprite m_Body = tempcreateobj.Find("Sprite_BodyS").GetComponent<UISprite>();
				UILabel m_Number = tempcreateobj.Find("TextMesh").GetComponent<UILabel>();
				UISprite m_PowerBoard = tempcreateobj.Find("Sprite_Body_D").GetComponent<UISprite>();
				
				// Each cell is first set to a numbered plain square showing hp, with no overlay
				// and no rotation. The switch changes only what differs, so a type with no case,
				// or a Normal brick with hp outside 2 to 4, draws as that plain square.
				m_Body.transform.localPosition = Vector3.zero;
				m_Body.gameObject.SetActive(true);
				m_Body.spriteName = "SqureBlock_1";
				m_Body.type = UIBasicSprite.Type.Simple;
				
				m_Number.gameObject.SetActive(true);
				m_Number.text = state.hp.ToString();
				m_PowerBoard.gameObject.SetActive(false);
				m_PowerBoard.spriteName = string.Empty;
				m_Body.transform.localRotation = Quaternion.Euler(0, 0, 0);
				if (blocksize_big) m_Body.height = 62; else m_Body.height = 46;
	
				switch (state.bricktype)
				{
				case BrickType.Normal://SqureBlock_4
					if (state.hp == 2 || state.hp == 3 || state.hp == 4)
					{
						m_Body.spriteName = "SqureBlock_4";
					}
					break;
				// Triangles share one sprite, and rotation alone gives the facing: LB 0, LT -90,
				// RT 180, RB 90 degrees, the angles MoveLine reads back.
				case BrickType.Triangle_LB:
					m_Body.spriteName = "TriangleBlock_1";
					break;
				case BrickType.Triangle_LT:
					m_Body.spriteName = "TriangleBlock_1";
					m_Body.transform.localRotation = Quaternion.Euler(0, 0, -90);
					break;
				case BrickType.Triangle_RT:
					m_Body.spriteName = "TriangleBlock_1";
					m_Body.transform.localRotation = Quaternion.Euler(0, 0, 180);
					break;
				case BrickType.Triangle_RB:
					m_Body.spriteName = "TriangleBlock_1";
					m_Body.transform.localRotation = Quaternion.Euler(0, 0, 90);
					break;
				// Bombs keep the numbered square body and add an overlay sprite, whose name
				// MoveLine reads back to recover the bomb type.
				case BrickType.HorizontalBomb:
					m_PowerBoard.gameObject.SetActive(true);
					m_PowerBoard.spriteName = "LengthAttack";
					break;
				case BrickType.VerticalBomb:
					m_PowerBoard.gameObject.SetActive(true);
					m_PowerBoard.spriteName = "BreadthAttack";
					break;
				case BrickType.SurroundBomb:
					m_PowerBoard.gameObject.SetActive(true);
					m_PowerBoard.spriteName = "RangeAttack";
					break;
				case BrickType.HoriVerticalBomb:
					m_PowerBoard.gameObject.SetActive(true);
					m_PowerBoard.spriteName = "XY_Attack";
					break;
				// Items and attack pickups hide the hp label and show only their body sprite.
				case BrickType.ItemPlus1:
					m_Body.spriteName = "plus1_icon";
					m_Number.gameObject.SetActive(false);
					break;
				case BrickType.HorizontalDamage:
					m_Body.spriteName = "Xattack";
					m_Number.gameObject.SetActive(false);
					break;
				case BrickType.VerticalDamage:
					m_Body.spriteName = "Yattack";
					m_Number.gameObject.SetActive(false);
					break;
				case BrickType.HoriVerticalDamage:
					m_Body.spriteName = "XYAttack";
					m_Number.gameObject.SetActive(false);
					break;
				case BrickType.BlockWall:
					m_Body.spriteName = "Huddle";
					m_Body.type = UIBasicSprite.Type.Sliced;
					m_Number.gameObject.SetActive(false);
					
					// The wall uses the 46-unit cell here whatever blocksize_big is: multi_y 138
					// gives 3 cells, height 138 and a lift of 23 * 2 = 46, so the wall's lower
					// edge stays on its own cell.
					int sizeMultiY = state.multi_y / 46;
					m_Body.height = 46 * sizeMultiY;
					m_Body.transform.localPosition = new Vector3(m_Body.transform.localPosition.x,
					                                             23 * (sizeMultiY - 1),
					                                             m_Body.transform.localPosition.z);
					break;
				case BrickType.Spread:
					m_Body.spriteName = "FreeAttack";
					m_Number.gameObject.SetActive(false);
					break;
				}
			}
		}
	}
}
